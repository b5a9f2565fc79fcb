/* Stand-in for Windows' user32.dll under Mono: the three calls Program makes.
   Mono gives no main window handle of another process, so there is no window to act on: 0, as for a null handle. */
int ShowWindow(void *hwnd, int nCmdShow) { return 0; }
int BringWindowToTop(void *hwnd) { return 0; }
int IsIconic(void *hwnd) { return 0; }
