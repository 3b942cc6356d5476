/*
 * Holds a showroom's address as eight strings: Pincode, two address lines, locality, city, state,
 * latitude and longitude. Each is stored as given, with no parsing or checks.
 */
namespace Obsalin;

public class OlxShowroomAddress
{
    private string pw;

    /// <summary>
    /// Unlike the other members, this name starts with a capital letter, so code that matches
    /// members by exact name must use that spelling.
    /// </summary>
    public string Pincode
    {
        get
        {
            return pw;
        }
        set
        {
            pw = value;
        }
    }

    private string px;

    public string addressLine1
    {
        get
        {
            return px;
        }
        set
        {
            px = value;
        }
    }

    private string py;

    public string addressLine2
    {
        get
        {
            return py;
        }
        set
        {
            py = value;
        }
    }

    private string pz;

    public string locality
    {
        get
        {
            return pz;
        }
        set
        {
            pz = value;
        }
    }

    private string qa;

    public string city
    {
        get
        {
            return qa;
        }
        set
        {
            qa = value;
        }
    }

    private string qb;

    public string state
    {
        get
        {
            return qb;
        }
        set
        {
            qb = value;
        }
    }

    /// <summary>
    /// The coordinates are kept as text, not numbers, so any numeric use needs parsing. A null or
    /// non-numeric value is stored without complaint.
    /// </summary>
    private string qc;

    public string latitude
    {
        get
        {
            return qc;
        }
        set
        {
            qc = value;
        }
    }

    private string qd;

    public string longitude
    {
        get
        {
            return qd;
        }
        set
        {
            qd = value;
        }
    }

    public OlxShowroomAddress()
    {
    }
}
