/* Stand-in for user32's hotkey calls, built into libuser32.so beside the program. No desktop
   here delivers global hotkeys, so registering and releasing one always succeeds; WM_HOTKEY is
   posted to the window by whoever plays the key press. */
int RegisterHotKey(void *hWnd, int id, unsigned int modifiers, int vk)
{
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 1;
}
