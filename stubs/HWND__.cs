// Stand-in for the native host engine, which is not part of this project.

public struct HWND__
{
}
