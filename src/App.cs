using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin;

public static class App
{
    /// <summary>The open forms whose texts come from ButtonTextConfig.</summary>
    public static List<Form> TranslateForms { get; } = new List<Form>();

    public static void Debug(string message, string source)
    {
        Console.Error.WriteLine("{0}: {1}", source, message);
    }
}
