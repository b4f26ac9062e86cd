/*
 * Stand-in for the Windows user32.dll and shell32.dll calls of QuickLauncher, for Mono on Linux.
 * Not the Windows shell: the four functions the forms import, doing nothing, so the forms run.
 * RegisterHotKey and UnregisterHotKey succeed (no key is grabbed), SendMessage returns 0, and
 * SHGetFileInfo leaves the SHFILEINFO as given and returns 0 (every command shows image index 0).
 * Built by src/QuickLauncher.csproj with gcc next to QuickLauncher.exe; App.config maps the DLLs here.
 */
#include <stdint.h>

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk) {
  return 1;
}

int UnregisterHotKey(void *hWnd, int id) {
  return 1;
}

int SendMessage(void *hWnd, unsigned int msg, intptr_t wParam, intptr_t lParam) {
  return 0;
}

intptr_t SHGetFileInfo(const char *pszPath, unsigned int dwFileAttributes, void *psfi, int cbFileInfo, unsigned int uFlags) {
  return 0;
}
