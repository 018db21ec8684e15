/*
 * Assigns integer indexes 0 to 3 to four column identifiers, declared out of numeric order.
 */
namespace ProxyFTLib
{
    public enum ProxyFTColumn
    {
        PFT_COL_MODIFIED = 2,
        PFT_COL_NAME = 0,
        PFT_COL_SIZE = 1,
        PFT_COL_ATTR = 3
    }
}
