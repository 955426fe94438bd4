/*
 * Exposes a native window handle as an IWin32Window, so Windows Forms APIs that take one can use
 * it. DelegateTarget only stores a parent pointer.
 */
using System;
using System.Windows.Forms;

internal unsafe class Win32Window : IWin32Window
{
    private HWND__* hwnd_;

    public Win32Window(HWND__* _hwnd)
    {
        hwnd_ = _hwnd;
    }

    public virtual IntPtr Handle
    {
        get
        {
            return (IntPtr)hwnd_;
        }
    }
}

internal unsafe class DelegateTarget
{
    private EmptyProjectPromptImpl* parent_;

    public DelegateTarget(EmptyProjectPromptImpl* parent)
    {
        parent_ = parent;
    }
}
