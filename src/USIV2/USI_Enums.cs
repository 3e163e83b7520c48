/*
 * Test or live mode and the requested action, each with a fixed integer code.
 */
namespace USIV2
{
    public enum USImode
    {
        MODE_TEST = 0,
        MODE_LIVE = 1,
    }

    public enum USIaction
    {
        ACTION_CREATE = 0,
        ACTION_VERIFY = 1,
        ACTION_VERIFY_MULTI = 2,
        ACTION_LOCATE = 3,
        ACTION_LOAD_DOCS = 4,

    }
}
