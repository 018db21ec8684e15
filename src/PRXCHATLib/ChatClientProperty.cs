namespace PRXCHATLib
{
    // Summary:
    //     Lists ChatClient object properties.
    public enum ChatClientProperty
    {
        // Summary:
        //     Application name.
        chatclientAppName = 1,
        //
        // Summary:
        //     Client name.
        chatclientClientName = 2,
        //
        // Summary:
        //     Client was added.
        chatclientAdded = 0x40000000,
        //
        // Summary:
        //     Client was removed.
        chatclientDeleted = -2147483648,
    }
}
