/*
 * Describes one profile picture by external_id, a long id, a url and a height. Each is a plain
 * field wrapper with no checks, and a new instance has null strings and zeros. This id is a long,
 * wider than the int id in OlxUserData.
 */
namespace Obsalin;

public class OlxUserImages
{
    private string ps;

    public string external_id
    {
        get
        {
            return ps;
        }
        set
        {
            ps = value;
        }
    }

    private int pt;

    public int height
    {
        get
        {
            return pt;
        }
        set
        {
            pt = value;
        }
    }

    private long pu;

    public long id
    {
        get
        {
            return pu;
        }
        set
        {
            pu = value;
        }
    }

    private string pv;

    public string url
    {
        get
        {
            return pv;
        }
        set
        {
            pv = value;
        }
    }

    public OlxUserImages()
    {
    }
}
