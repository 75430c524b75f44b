// Stand-in for uFrame's DiagramInfo attribute, which names the diagram that a view was generated from.
using System;

public class DiagramInfoAttribute : Attribute
{
    public DiagramInfoAttribute(string name)
    {
    }
}
