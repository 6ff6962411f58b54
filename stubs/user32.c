/* Stand-in for user32.dll, the Windows global-hotkey service, which does not exist off Windows.
 * HotKey.cs calls these two functions; both answer success and no key is grabbed.
 * The build compiles this file into libuser32.so beside iGrid.exe, where Mono finds it. */

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk)
{
	return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
	return 1;
}
