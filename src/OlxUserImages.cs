/*
 * Describes one profile picture by external_id, a long id, a url and a height. Each is a plain
 * field wrapper with no checks, and a new instance has null strings and zeros. This id is a long,
 * wider than the int id in OlxUserData.
 */
namespace Obsalin;

public class OlxUserImages
{
    private string _externalId;

    public string external_id
    {
        get
        {
            return _externalId;
        }
        set
        {
            _externalId = value;
        }
    }

    private int _height;

    public int height
    {
        get
        {
            return _height;
        }
        set
        {
            _height = value;
        }
    }

    private long _id;

    public long id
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

    private string _url;

    public string url
    {
        get
        {
            return _url;
        }
        set
        {
            _url = value;
        }
    }

    public OlxUserImages()
    {
    }
}
