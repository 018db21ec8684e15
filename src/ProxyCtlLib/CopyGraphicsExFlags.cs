namespace ProxyCtlLib {
    /// <summary>
    /// CopyGraphicsExFlags Enumeration
    /// </summary>
    public enum CopyGraphicsExFlags : int {
        /// <summary>
        /// This value is 1 and can be combined with other flags.
        /// </summary>
        copygraphicsShowCursor = 1,
    }
}
