using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Remembers the value of one control, so that a change since the last capture can be seen.
/// </summary>
abstract class ControlBinding : IControlBinding
{
    protected Control m_control;
    protected string m_currentTextMem;
    protected decimal m_currentValueMem;

    public event EventHandler ValueChanged;

    protected ControlBinding( Control control )
    {
        m_control = control;
        AttachHandler();
        CaptureValue();
    }

    protected void OnControlChanged( object sender, EventArgs e )
    {
        if ( ValueChanged != null )
        {
            ValueChanged( this, e );
        }
    }

    public abstract void AttachHandler();
    public abstract bool IsSynchronized();
    public abstract void CaptureValue();
}

/// <summary>
/// Tells whether any of the watched controls changed since the state was last saved.
/// </summary>
class ChangeWatcher
{
    private readonly List<IControlBinding> m_bindings = new List<IControlBinding>();

    public void Add( IControlBinding binding )
    {
        m_bindings.Add( binding );
    }

    public void SaveState()
    {
        foreach ( IControlBinding binding in m_bindings )
        {
            binding.CaptureValue();
        }
    }

    public bool HasChanges()
    {
        foreach ( IControlBinding binding in m_bindings )
        {
            if ( !binding.IsSynchronized() )
            {
                return true;
            }
        }
        return false;
    }
}
