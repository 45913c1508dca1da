using System;

namespace Obsalin;

public class Log
{
    public DateTime Time { get; set; }
    public string Type { get; set; }
    public string Message { get; set; }

    public override string ToString()
    {
        // Shows only the 24-hour time of day; the date is left out.
        return string.Format("{0:HH:mm:ss} {1} {2}", Time, Type, Message);
    }
}
