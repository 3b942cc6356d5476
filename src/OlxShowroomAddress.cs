/*
 * Holds a showroom's address as eight strings: Pincode, two address lines, locality, city, state,
 * latitude and longitude. Each is stored as given, with no parsing or checks.
 */
namespace Obsalin;

public class OlxShowroomAddress
{
    private string _pincode;

    /// <summary>
    /// Unlike the other members, this name starts with a capital letter, so code that matches
    /// members by exact name must use that spelling.
    /// </summary>
    public string Pincode
    {
        get
        {
            return _pincode;
        }
        set
        {
            _pincode = value;
        }
    }

    private string _addressLine1;

    public string addressLine1
    {
        get
        {
            return _addressLine1;
        }
        set
        {
            _addressLine1 = value;
        }
    }

    private string _addressLine2;

    public string addressLine2
    {
        get
        {
            return _addressLine2;
        }
        set
        {
            _addressLine2 = value;
        }
    }

    private string _locality;

    public string locality
    {
        get
        {
            return _locality;
        }
        set
        {
            _locality = value;
        }
    }

    private string _city;

    public string city
    {
        get
        {
            return _city;
        }
        set
        {
            _city = value;
        }
    }

    private string _state;

    public string state
    {
        get
        {
            return _state;
        }
        set
        {
            _state = value;
        }
    }

    /// <summary>
    /// The coordinates are kept as text, not numbers, so any numeric use needs parsing. A null or
    /// non-numeric value is stored without complaint.
    /// </summary>
    private string _latitude;

    public string latitude
    {
        get
        {
            return _latitude;
        }
        set
        {
            _latitude = value;
        }
    }

    private string _longitude;

    public string longitude
    {
        get
        {
            return _longitude;
        }
        set
        {
            _longitude = value;
        }
    }

    public OlxShowroomAddress()
    {
    }
}
