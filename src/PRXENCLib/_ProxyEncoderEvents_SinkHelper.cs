/*
 * Acts as the COM sink handed to Advise, with each instance serving a single subscription made by
 * the event provider. The COM source calls its seven methods. Each method forwards its integer
 * argument to the matching delegate field when that field is set, and otherwise does nothing.
 * After Advise, the provider fills one delegate field and m_dwCookie, and later uses the cookie to
 * unadvise this helper.
 */
namespace PRXENCLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented events interface to COM, with no
    /// generated class interface, and FHidden hides the type in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ProxyEncoderEvents_SinkHelper : _ProxyEncoderEvents
    {
        public _ProxyEncoderEvents_onConnectProgressEventHandler m_onConnectProgressDelegate;
        public _ProxyEncoderEvents_onConnectVideoSuccessEventHandler m_onConnectVideoSuccessDelegate;
        public _ProxyEncoderEvents_onConnectAudioSuccessEventHandler m_onConnectAudioSuccessDelegate;
        public _ProxyEncoderEvents_onEncodeStartEventHandler m_onEncodeStartDelegate;
        public _ProxyEncoderEvents_onEncodeProgressEventHandler m_onEncodeProgressDelegate;
        public _ProxyEncoderEvents_onEncodeCompleteEventHandler m_onEncodeCompleteDelegate;
        public _ProxyEncoderEvents_onEncodeErrorEventHandler m_onEncodeErrorDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise, which the provider passes to Unadvise when the
        /// matching handler is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check turns callbacks for events this helper has no handler for into no-ops,
        /// which matters because every helper receives all seven callbacks.
        /// </summary>
        public void onConnectProgress(int a)
        {
            if (this.m_onConnectProgressDelegate != null)
            {
                this.m_onConnectProgressDelegate(a);
            }
        }

        public void onConnectVideoSuccess(int a)
        {
            if (this.m_onConnectVideoSuccessDelegate != null)
            {
                this.m_onConnectVideoSuccessDelegate(a);
            }
        }

        public void onConnectAudioSuccess(int a)
        {
            if (this.m_onConnectAudioSuccessDelegate != null)
            {
                this.m_onConnectAudioSuccessDelegate(a);
            }
        }

        public void onEncodeStart(int a)
        {
            if (this.m_onEncodeStartDelegate != null)
            {
                this.m_onEncodeStartDelegate(a);
            }
        }

        public void onEncodeProgress(int a)
        {
            if (this.m_onEncodeProgressDelegate != null)
            {
                this.m_onEncodeProgressDelegate(a);
            }
        }

        public void onEncodeComplete(int a)
        {
            if (this.m_onEncodeCompleteDelegate != null)
            {
                this.m_onEncodeCompleteDelegate(a);
            }
        }

        public void onEncodeError(int a)
        {
            if (this.m_onEncodeErrorDelegate != null)
            {
                this.m_onEncodeErrorDelegate(a);
            }
        }

        /// <summary>
        /// Being internal, this constructor lets only this assembly create helpers, as the provider
        /// does once per subscription.
        /// </summary>
        internal _ProxyEncoderEvents_SinkHelper()
        {
        }
    }
}
