/*
 * Declares an assembly-level attribute whose label, priority and enabled flag are set once by its
 * constructor and exposed only through read-only properties.
 */
using System;
using System.Runtime.InteropServices;

[ComVisible(false)]
[AttributeUsage(AttributeTargets.Assembly)]
public sealed class AssemblyTagAttribute : Attribute
{
    private string label;

    private bool isEnabled;

    private int priority;

    public string Label
    {
        get
        {
            return label;
        }
    }

    public bool IsEnabled
    {
        get
        {
            return isEnabled;
        }
    }

    public int Priority
    {
        get
        {
            return priority;
        }
    }

    /// <summary>
    /// Priority comes before the enabled flag in the arguments, unlike the property order, so an
    /// [assembly: AssemblyTag(...)] usage must follow this order.
    /// </summary>
    public AssemblyTagAttribute(string label, int priority, bool isEnabled)
    {
        this.label = label;
        this.priority = priority;
        this.isEnabled = isEnabled;
    }
}
