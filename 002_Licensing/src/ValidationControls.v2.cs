/*
 * Keeps a control's value in step with a captured copy, so code can tell whether the control has
 * changed since its value was last recorded. CaptureValue takes a snapshot, and IsSynchronized
 * compares the live value with it. AttachHandler subscribes the shared OnControlChanged handler to
 * the control's change event.
 */
using System;
using System.Windows.Forms;

public interface IControlBinding
{
    bool IsSynchronized();
    void CaptureValue();
    event EventHandler ValueChanged;
}

class TextBoxBinding : ControlBinding
{
    public TextBoxBinding( TextBox textBox ) :
        base( textBox )
    { }

    public override bool IsSynchronized()
    {
        // Returns false after any edit until CaptureValue is called again, even if the edit is
        // later undone.
        return m_currentTextMem == m_control.Text;
    }

    public override void AttachHandler()
    {
        m_control.TextChanged += new EventHandler( OnControlChanged );
    }

    public override void CaptureValue()
    {
        m_currentTextMem = m_control.Text; 
    }
}

class NumericUpDownBinding : ControlBinding
{
    public NumericUpDownBinding( NumericUpDown numericUpDown ) :
        base( numericUpDown )
    { }

    public override bool IsSynchronized()
    {
        // The cast holds because the constructor only accepts a NumericUpDown.
        return m_currentValueMem == ((NumericUpDown)m_control).Value;
    }

    public override void AttachHandler()
    {
        ((NumericUpDown)m_control).ValueChanged += new EventHandler( OnControlChanged );
    }
    
    public override void CaptureValue()
    {
        m_currentValueMem = ((NumericUpDown)m_control).Value;
    }
}
