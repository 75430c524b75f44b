// Stand-in for uFrame's UFRequireInstanceMethod attribute, which names the hook that a binding calls.
using System;

public class UFRequireInstanceMethodAttribute : Attribute
{
    public UFRequireInstanceMethodAttribute(string name)
    {
    }
}
