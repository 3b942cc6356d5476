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
    private string pd;

    public string about
    {
        get
        {
            return pd;
        }
        set
        {
            pd = value;
        }
    }

    private bool pe;

    public bool anonymous
    {
        get
        {
            return pe;
        }
        set
        {
            pe = value;
        }
    }

    private bool pf;

    public bool has_phone
    {
        get
        {
            return pf;
        }
        set
        {
            pf = value;
        }
    }

    private int pg;

    public int id
    {
        get
        {
            return pg;
        }
        set
        {
            pg = value;
        }
    }

    /// <summary>
    /// This is null until assigned. Readers of the pictures must handle both a null array and an
    /// empty one.
    /// </summary>
    private OlxUserImages[] ph;

    public OlxUserImages[] images
    {
        get
        {
            return ph;
        }
        set
        {
            ph = value;
        }
    }

    private bool pi;

    public bool is_banned
    {
        get
        {
            return pi;
        }
        set
        {
            pi = value;
        }
    }

    private bool pj;

    public bool is_business
    {
        get
        {
            return pj;
        }
        set
        {
            pj = value;
        }
    }

    /// <summary>
    /// Nothing here links this flag, has_phone and the phone string, so a true flag can sit beside
    /// a null phone.
    /// </summary>
    private bool pk;

    public bool is_phone_visible
    {
        get
        {
            return pk;
        }
        set
        {
            pk = value;
        }
    }

    private string pl;

    public string lang
    {
        get
        {
            return pl;
        }
        set
        {
            pl = value;
        }
    }

    /// <summary>
    /// This is typed as object, so it holds whatever was assigned with no shape enforced. Callers
    /// must check its runtime type before use.
    /// </summary>
    private object pm;

    public object locations
    {
        get
        {
            return pm;
        }
        set
        {
            pm = value;
        }
    }

    private string pn;

    public string name
    {
        get
        {
            return pn;
        }
        set
        {
            pn = value;
        }
    }

    private bool po;

    public bool name_provided
    {
        get
        {
            return po;
        }
        set
        {
            po = value;
        }
    }

    private string pp;

    public string phone
    {
        get
        {
            return pp;
        }
        set
        {
            pp = value;
        }
    }

    private OlxShowroomAddress pq;

    public OlxShowroomAddress showroom_address
    {
        get
        {
            return pq;
        }
        set
        {
            pq = value;
        }
    }

    private string pr;

    public string verification_status
    {
        get
        {
            return pr;
        }
        set
        {
            pr = value;
        }
    }

    public OlxUserData()
    {
    }
}
