// Stand-in for uFrame's UFToggleGroup attribute, which groups a binding's settings under a name in the editor.
using System;

public class UFToggleGroupAttribute : Attribute
{
    public UFToggleGroupAttribute(string name)
    {
    }
}
