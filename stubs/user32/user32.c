/* Stand-in for Windows' user32.dll: the two calls Form1 makes to drag the window.
   They do nothing here, so the window does not move. */

int ReleaseCapture(void)
{
    return 1;
}

long SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
