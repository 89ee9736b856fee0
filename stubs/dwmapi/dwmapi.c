/*
 * Stand-in for Windows' desktop window manager library (dwmapi.dll): not the real one. Mono
 * loads it as libdwmapi.so. Composition is reported off, as on a desktop without it, and the
 * other two calls do nothing and report success.
 */

int DwmIsCompositionEnabled(int *pfEnabled)
{
	*pfEnabled = 0;

	return 0;
}

int DwmSetWindowAttribute(void *hWnd, int attr, const void *attrValue, int attrSize)
{
	return 0;
}

int DwmExtendFrameIntoClientArea(void *hWnd, const void *pMarInset)
{
	return 0;
}
