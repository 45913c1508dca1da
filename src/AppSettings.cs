/*
 * Holds the options for one run: login credentials, phone filters, paired minimum and maximum
 * delays for the list, next-page and detail steps, and the selectors and address label used on
 * detail pages. Every property is a plain getter and setter over a private backing field, with no
 * validation or conversion. The constructor sets each of the fifteen properties, so a new instance
 * starts from known defaults instead of null or zero. Nothing here checks that each Min is no
 * greater than its Max.
 */
using System.Diagnostics;
using Newtonsoft.Json.Linq;

namespace Obsalin;

public class AppSettings
{
    /// <summary>
    /// Never hides the field from the debugger's variable windows, so only the property shows while
    /// debugging. Every backing field in this class carries the same attribute.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string phoneFormat;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string filterPhoneInitial;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string username;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string password;

    /// <summary>
    /// A plain flag that defaults to false in the constructor. This class does not read it itself.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isSaveOnlyHasPhone;

    /// <summary>
    /// The six interval fields form three Min/Max pairs that are stored separately. Setting
    /// IntervalListMin to 10 while IntervalListMax stays at 5 is accepted without error.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalListMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalListMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalNextPageMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalNextPageMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalDetailMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalDetailMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string filterUrls;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string waitSelector;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string detailContainer;

    /// <summary>
    /// A value tuple, so both strings are assigned together through the property. Changing Item1 on
    /// a copy read from the getter leaves the stored pair unchanged.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private (string, string) detailAddressPart2;

    public string PhoneFormat
    {
        get
        {
            return phoneFormat;
        }
        set
        {
            phoneFormat = value;
        }
    }

    public string FilterPhoneInitial
    {
        get
        {
            return filterPhoneInitial;
        }
        set
        {
            filterPhoneInitial = value;
        }
    }

    public string Username
    {
        get
        {
            return username;
        }
        set
        {
            username = value;
        }
    }

    public string Password
    {
        get
        {
            return password;
        }
        set
        {
            password = value;
        }
    }

    public bool IsSaveOnlyHasPhone
    {
        get
        {
            return isSaveOnlyHasPhone;
        }
        set
        {
            isSaveOnlyHasPhone = value;
        }
    }

    public int IntervalListMin
    {
        get
        {
            return intervalListMin;
        }
        set
        {
            intervalListMin = value;
        }
    }

    public int IntervalListMax
    {
        get
        {
            return intervalListMax;
        }
        set
        {
            intervalListMax = value;
        }
    }

    public int IntervalNextPageMin
    {
        get
        {
            return intervalNextPageMin;
        }
        set
        {
            intervalNextPageMin = value;
        }
    }

    public int IntervalNextPageMax
    {
        get
        {
            return intervalNextPageMax;
        }
        set
        {
            intervalNextPageMax = value;
        }
    }

    public int IntervalDetailMin
    {
        get
        {
            return intervalDetailMin;
        }
        set
        {
            intervalDetailMin = value;
        }
    }

    public int IntervalDetailMax
    {
        get
        {
            return intervalDetailMax;
        }
        set
        {
            intervalDetailMax = value;
        }
    }

    public string FilterUrls
    {
        get
        {
            return filterUrls;
        }
        set
        {
            filterUrls = value;
        }
    }

    /// <summary>The element that a detail page has once it is loaded.</summary>
    public string WaitSelector
    {
        get
        {
            return waitSelector;
        }
        set
        {
            waitSelector = value;
        }
    }

    /// <summary>The element whose text holds the lead's details.</summary>
    public string DetailContainer
    {
        get
        {
            return detailContainer;
        }
        set
        {
            detailContainer = value;
        }
    }

    /// <summary>The label before the address's second part (Item1) and the text after it (Item2).</summary>
    public (string, string) DetailAddressPart2
    {
        get
        {
            return detailAddressPart2;
        }
        set
        {
            detailAddressPart2 = value;
        }
    }

    /// <summary>
    /// Sets every property through its setter rather than its field, so a setter with extra logic
    /// would also run here.
    /// </summary>
    public AppSettings()
    {
        // The credentials start as empty strings rather than null.
        Username = "";
        Password = "";
        PhoneFormat = global::Module1.SERT("", 483173155);
        FilterPhoneInitial = global::Module1.SERT("", 1163259751);
        IsSaveOnlyHasPhone = false;
        // Each of the three delay pairs defaults to 1 to 5, so every Min starts below its Max.
        IntervalListMin = 1;
        IntervalListMax = 5;
        IntervalNextPageMin = 1;
        IntervalNextPageMax = 5;
        IntervalDetailMin = 1;
        IntervalDetailMax = 5;
        FilterUrls = global::Module1.SERT("", 861551703);
        // Both selectors default to the same class selector. With the defaults, the element that
        // shows the page is loaded is also the one whose text is read.
        WaitSelector = ".detail";
        DetailContainer = ".detail";
        // The default pairs the label "City: " with a newline as the text that follows it.
        DetailAddressPart2 = ("City: ", "\n");
    }
}
