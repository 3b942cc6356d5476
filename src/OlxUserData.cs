/*
 * Holds one seller's profile: text fields such as name, phone and about, flags for phone, business
 * and ban status, an array of OlxUserImages for pictures and one OlxShowroomAddress for the
 * location. Every property only reads or writes its own private field, with no checks. Any value,
 * including null, is stored as given. A new instance has null strings, arrays and references,
 * false flags and an id of 0 until something assigns them.
 */
namespace Obsalin;

public class OlxUserData
{
    private string _about;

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

    private bool _anonymous;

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

    private bool _hasPhone;

    public bool has_phone
    {
        get
        {
            return _hasPhone;
        }
        set
        {
            _hasPhone = value;
        }
    }

    private int _id;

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

    /// <summary>
    /// This is null until assigned. Readers of the pictures must handle both a null array and an
    /// empty one.
    /// </summary>
    private OlxUserImages[] _images;

    public OlxUserImages[] images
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

    private bool _isBanned;

    public bool is_banned
    {
        get
        {
            return _isBanned;
        }
        set
        {
            _isBanned = value;
        }
    }

    private bool _isBusiness;

    public bool is_business
    {
        get
        {
            return _isBusiness;
        }
        set
        {
            _isBusiness = value;
        }
    }

    /// <summary>
    /// Nothing here links this flag, has_phone and the phone string, so a true flag can sit beside
    /// a null phone.
    /// </summary>
    private bool _isPhoneVisible;

    public bool is_phone_visible
    {
        get
        {
            return _isPhoneVisible;
        }
        set
        {
            _isPhoneVisible = value;
        }
    }

    private string _lang;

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

    /// <summary>
    /// This is typed as object, so it holds whatever was assigned with no shape enforced. Callers
    /// must check its runtime type before use.
    /// </summary>
    private object _locations;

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

    private string _name;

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

    private bool _nameProvided;

    public bool name_provided
    {
        get
        {
            return _nameProvided;
        }
        set
        {
            _nameProvided = value;
        }
    }

    private string _phone;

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

    private OlxShowroomAddress _showroomAddress;

    public OlxShowroomAddress showroom_address
    {
        get
        {
            return _showroomAddress;
        }
        set
        {
            _showroomAddress = value;
        }
    }

    private string _verificationStatus;

    public string verification_status
    {
        get
        {
            return _verificationStatus;
        }
        set
        {
            _verificationStatus = value;
        }
    }

    public OlxUserData()
    {
    }
}
