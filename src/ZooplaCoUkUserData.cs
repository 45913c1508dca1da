using System.Diagnostics;

namespace Obsalin;

public class ZooplaCoUkUserData
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string cc;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool cd;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool ce;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int cf;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ZooplaCoUkUserImages[] cg;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool ch;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool ci;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool cj;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string ck;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object cl;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string cm;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool cn;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string co;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ZooplaCoUkShowroomAddress cp;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string cq;

    public string about
    {
        get
        {
            return cc;
        }
        set
        {
            cc = value;
        }
    }

    public bool anonymous
    {
        get
        {
            return cd;
        }
        set
        {
            cd = value;
        }
    }

    public bool has_phone
    {
        get
        {
            return ce;
        }
        set
        {
            ce = value;
        }
    }

    public int id
    {
        get
        {
            return cf;
        }
        set
        {
            cf = value;
        }
    }

    public ZooplaCoUkUserImages[] images
    {
        get
        {
            return cg;
        }
        set
        {
            cg = value;
        }
    }

    public bool is_banned
    {
        get
        {
            return ch;
        }
        set
        {
            ch = value;
        }
    }

    public bool is_business
    {
        get
        {
            return ci;
        }
        set
        {
            ci = value;
        }
    }

    public bool is_phone_visible
    {
        get
        {
            return cj;
        }
        set
        {
            cj = value;
        }
    }

    public string lang
    {
        get
        {
            return ck;
        }
        set
        {
            ck = value;
        }
    }

    public object locations
    {
        get
        {
            return cl;
        }
        set
        {
            cl = value;
        }
    }

    public string name
    {
        get
        {
            return cm;
        }
        set
        {
            cm = value;
        }
    }

    public bool name_provided
    {
        get
        {
            return cn;
        }
        set
        {
            cn = value;
        }
    }

    public string phone
    {
        get
        {
            return co;
        }
        set
        {
            co = value;
        }
    }

    public ZooplaCoUkShowroomAddress showroom_address
    {
        get
        {
            return cp;
        }
        set
        {
            cp = value;
        }
    }

    public string verification_status
    {
        get
        {
            return cq;
        }
        set
        {
            cq = value;
        }
    }
}
