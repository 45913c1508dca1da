/*
 * Models one user record as a set of lowercase, snake_case properties. Each property is a plain
 * getter and setter over a debugger-hidden backing field, with no checks or defaults. Nothing here
 * maps these names to other spellings, so any binding by name depends on them exactly as written.
 * Phone details are spread over has_phone, is_phone_visible and phone, and the type does not keep
 * them consistent. For example, phone may stay null while has_phone is true.
 */
using System.Diagnostics;

namespace Obsalin;

public class ZooplaCoUkUserData
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _about;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _anonymous;

    /// <summary>
    /// Every bool here reads as false until it is set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _has_phone;

    /// <summary>
    /// An id that is never set reads as 0, the int default.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _id;

    /// <summary>
    /// The array stays null until it is assigned; there is no empty-array default.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ZooplaCoUkUserImages[] _images;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _is_banned;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _is_business;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _is_phone_visible;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _lang;

    /// <summary>
    /// Typed as object, so its shape is not fixed here. Callers have to inspect or cast it at run
    /// time.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object _locations;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _name;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _name_provided;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phone;

    /// <summary>
    /// A reference to another type that stays null until it is assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ZooplaCoUkShowroomAddress _showroom_address;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _verification_status;

    public string about
    {
        get
        {
            return _about;
        }
        set
        {
            _about = value;
        }
    }

    public bool anonymous
    {
        get
        {
            return _anonymous;
        }
        set
        {
            _anonymous = value;
        }
    }

    public bool has_phone
    {
        get
        {
            return _has_phone;
        }
        set
        {
            _has_phone = value;
        }
    }

    public int id
    {
        get
        {
            return _id;
        }
        set
        {
            _id = value;
        }
    }

    public ZooplaCoUkUserImages[] images
    {
        get
        {
            return _images;
        }
        set
        {
            _images = value;
        }
    }

    public bool is_banned
    {
        get
        {
            return _is_banned;
        }
        set
        {
            _is_banned = value;
        }
    }

    public bool is_business
    {
        get
        {
            return _is_business;
        }
        set
        {
            _is_business = value;
        }
    }

    public bool is_phone_visible
    {
        get
        {
            return _is_phone_visible;
        }
        set
        {
            _is_phone_visible = value;
        }
    }

    public string lang
    {
        get
        {
            return _lang;
        }
        set
        {
            _lang = value;
        }
    }

    public object locations
    {
        get
        {
            return _locations;
        }
        set
        {
            _locations = value;
        }
    }

    public string name
    {
        get
        {
            return _name;
        }
        set
        {
            _name = value;
        }
    }

    public bool name_provided
    {
        get
        {
            return _name_provided;
        }
        set
        {
            _name_provided = value;
        }
    }

    /// <summary>
    /// Holds the number as a string, so its format is not normalised by this type.
    /// </summary>
    public string phone
    {
        get
        {
            return _phone;
        }
        set
        {
            _phone = value;
        }
    }

    public ZooplaCoUkShowroomAddress showroom_address
    {
        get
        {
            return _showroom_address;
        }
        set
        {
            _showroom_address = value;
        }
    }

    public string verification_status
    {
        get
        {
            return _verification_status;
        }
        set
        {
            _verification_status = value;
        }
    }
}
