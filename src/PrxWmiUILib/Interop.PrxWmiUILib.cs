/*
 * Declares the COM interop surface for a UI component and bridges its events to .NET delegates.
 * The IPrxWmiUI interface attaches a WMI locator (with network resource, user, password and
 * authority strings) or another unknown object, refreshes, and exposes version, customization,
 * workstation ID and display settings. PrxWmiUICustomizationClass maps two string properties to
 * the COM object. Event flow: add_onUpdateUI finds the object's connection point on first use,
 * wraps each handler in its own sink helper and advises it. COM then calls the sink's onUpdateUI,
 * which forwards the dispid to the delegate. remove_onUpdateUI unadvises the matching sink, and
 * both methods lock the provider instance while touching the shared connection point and sink
 * list.
 */
namespace PrxWmiUILib
{
    
    
    /// <summary>
    ///IPrxWmiUI
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F6323457-2910-11E2-A0AC-005056C00008")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IPrxWmiUI
    {
        
        /// <summary>
        ///IPrxWmiUI.attachWbemLocator()
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void attachWbemLocator([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkWbemLocator, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNetworkResource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAuthority);
        
        /// <summary>
        ///IPrxWmiUI.attachPrxHA()
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void attachPrxHA([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkPrxHA);
        
        /// <summary>
        ///IPrxWmiUI.refresh()
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void refresh();
        
        /// <summary>
        ///IPrxWmiUI.Version [get]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        PRXCMNLib.IProxyVersion Version
        {
            // The result is marshaled as a COM interface pointer and exposed through the runtime
            // wrapper typed as PRXCMNLib.IProxyVersion.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            get;
        }
        
        /// <summary>
        ///IPrxWmiUI.customization [get]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        PRXCMNLib.IProxyCustomization customization
        {
            // Marshaled the same way as Version, but typed as PRXCMNLib.IProxyCustomization, which
            // PrxWmiUICustomizationClass below also implements.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            get;
        }
        
        /// <summary>
        ///IPrxWmiUI.workstationID [get]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        string workstationID
        {
            // The COM side returns a BSTR, which the marshaler converts to a managed string.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            get;
        }
        
        /// <summary>
        ///IPrxWmiUI.splitterPos [get/put]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        int splitterPos
        {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            get;
            // Writable, unlike workstationID, so callers can push a new integer position back into
            // the component.
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///IPrxWmiUI.columnFilter [get/put]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        PrxWmiUIFilter columnFilter
        {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
            // Values are exchanged as the PrxWmiUIFilter enum below, whose members run from 0
            // (default) through 2 (all).
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///IPrxWmiUI.canDisplayByColumns [get]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        int canDisplayByColumns
        {
            // Read-only integer, in contrast to displayByColumns below, which can also be set.
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
        }
        
        /// <summary>
        ///IPrxWmiUI.displayByColumns [get/put]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        int displayByColumns
        {
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    ///PrxWmiUICustomization
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F6323192-2910-11E2-A0AC-005056C00008")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PrxWmiUICustomizationClass : PRXCMNLib.IProxyCustomization, PrxWmiUICustomization
    {
        
        /// <summary>
        ///PrxWmiUICustomization.productName [get/put]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern string productName
        {
            // Both accessors carry the same dispatch ID, so reads and writes of productName go to
            // a single COM property.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The incoming managed string is converted to a BSTR before the COM object receives
            // it.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///PrxWmiUICustomization.messageCaption [get/put]
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string messageCaption
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter marshaled as a BSTR input, matching the productName setter.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    ///PrxWmiUIEvents のディスパッチ ID。
    ///</summary>
    public enum PrxWmiUIEventsDispIDs
    {
        
        /// <summary>
        ///IPrxWmiUIEvents.onUpdateUI
        ///</summary>
        DID_PWU__UE_ONUPDATEUI = 103,
    }
    
    /// <summary>
    ///PrxWmiUIFilter
    ///</summary>
    public enum PrxWmiUIFilter
    {
        
        /// <summary>
        ///PWU_FILTER_DEFAULT
        ///</summary>
        PWU_FILTER_DEFAULT = 0,
        
        /// <summary>
        ///PWU_FILTER_BASIC
        ///</summary>
        PWU_FILTER_BASIC = 1,
        
        /// <summary>
        ///PWU_FILTER_ALL
        ///</summary>
        PWU_FILTER_ALL = 2,
    }
    
    /// <summary>
    ///IPrxWmiUIEvents
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F6323455-2910-11E2-A0AC-005056C00008")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4224)))]
    public interface _PrxWmiUIEvents
    {
        
        /// <summary>
        ///IPrxWmiUIEvents.onUpdateUI()
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        void onUpdateUI([System.Runtime.InteropServices.InAttribute()] int dispid);
    }
    
    /// <summary>
    ///IPrxWmiUIEvents.onUpdateUI のイベント ハンドラーのデリゲート。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _PrxWmiUIEvents_onUpdateUIEventHandler([System.Runtime.InteropServices.InAttribute()] int dispid);
    
    /// <summary>
    ///IPrxWmiUIEvents のイベント シンク ヘルパー。
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _PrxWmiUIEvents_SinkHelper : _PrxWmiUIEvents
    {
        
        /// <summary>
        /// Public so the event provider can assign the handler after constructing the sink;
        /// onUpdateUI reads it on each callback.
        /// </summary>
        public _PrxWmiUIEvents_onUpdateUIEventHandler m_onUpdateUIDelegate;
        
        /// <summary>
        /// Holds the connection cookie returned by Advise; remove_onUpdateUI passes it to Unadvise
        /// to disconnect exactly this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        ///IPrxWmiUIEvents.onUpdateUI
        ///</summary>
        public void onUpdateUI(int dispid)
        {
            // A sink without a delegate drops the callback. add_onUpdateUI calls Advise before it
            // assigns the delegate, so a callback arriving in that gap lands here with null.
            if ((this.m_onUpdateUIDelegate != null))
            {
                this.m_onUpdateUIDelegate(dispid);
                return;
            }
        }
        
        /// <summary>
        /// Internal so that only code in this assembly, such as the event provider, creates sinks.
        /// </summary>
        internal _PrxWmiUIEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_onUpdateUIDelegate = null;
        }
    }
    
    /// <summary>
    /// 接続可能なオブジェクトのイベントをイベント シンク (_PrxWmiUIEvents_SinkHelper) に関連付けるために使われるプロバイダー クラス。
    /// </summary>
    /// <remarks>
    /// <para>このクラスを継承してはならない。</para>
    /// </remarks>
    internal sealed partial class _PrxWmiUIEvents_EventProvider : _PrxWmiUIEvents_Event, System.IDisposable
    {
        
        /// <summary>
        ///IConnectionPointContainer
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        ///_PrxWmiUIEvents_SinkHelperの配列
        ///</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        ///IConnectionPoint
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs lazily from add_onUpdateUI whenever m_ConnectionPoint is null: on the first
        /// subscription, and again after the last handler was removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Builds the interface ID passed to FindConnectionPoint to select the event connection
            // point.
            System.Guid riid = new System.Guid(new byte[] {
                    85,
                    52,
                    50,
                    246,
                    16,
                    41,
                    226,
                    17,
                    160,
                    172,
                    0,
                    80,
                    86,
                    192,
                    0,
                    8});
            // A failing COM result surfaces as an exception, leaving m_ConnectionPoint null so the
            // next add_onUpdateUI tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh sink list is created each time Init runs, replacing the one
            // remove_onUpdateUI set to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates a separate sink and a separate COM connection, even for a handler that
        /// is already subscribed, so adding the same handler twice gives two sinks and two
        /// callbacks per event.
        /// </summary>
        public void add_onUpdateUI(_PrxWmiUIEvents_onUpdateUIEventHandler handler)
        {
            _PrxWmiUIEvents_SinkHelper eventSink = default(_PrxWmiUIEvents_SinkHelper);
            int cookie = 0;
            bool lockTaken = false;
            try
            {
                // This overload sets lockTaken only once the lock is held, so the finally block
                // exits only a lock it actually took.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point means no subscription is active yet, or the last one was
                // removed, so it must be looked up again.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _PrxWmiUIEvents_SinkHelper();
                cookie = 0;
                // COM receives the sink object and returns a cookie identifying this connection.
                // If Advise throws, the sink never enters the list and the finally block still
                // releases the lock.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                // Stored before the sink enters the list so remove_onUpdateUI always finds a
                // usable cookie.
                eventSink.m_dwCookie = cookie;
                eventSink.m_onUpdateUIDelegate = handler;
                // The list keeps insertion order, which is the order remove_onUpdateUI scans.
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one sink per call: the first whose delegate equals the handler.
        /// Duplicates added twice need two removals.
        /// </summary>
        public void remove_onUpdateUI(_PrxWmiUIEvents_onUpdateUIEventHandler handler)
        {
            int i;
            int nCount;
            _PrxWmiUIEvents_SinkHelper eventSink = default(_PrxWmiUIEvents_SinkHelper);
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null when nothing was ever added or the last handler was already removed, so
                // there is nothing to disconnect.
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                // nCount is captured before any removal; the loop breaks right after a RemoveAt,
                // so the shrinking list never shifts an index the loop still uses.
                nCount = this.m_aEventSinkHelpers.Count;
                i = 0;
                for (
                ; (i < nCount); 
                i = (i + 1))
                {
                    eventSink = ((_PrxWmiUIEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Delegate equality compares target and method, so an equivalent delegate
                    // created separately still matches.
                    if (((eventSink.m_onUpdateUIDelegate != null) 
                                && (eventSink.m_onUpdateUIDelegate.Equals(handler) == true)))
                    {
                        // The sink leaves the list before Unadvise, so an exception from Unadvise
                        // still leaves it removed.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        // nCount is the count before removal. With two sinks, nCount is 2 and one
                        // sink remains connected, so the loop just stops. With one sink, nCount is
                        // 1 and the connection point is released below.
                        if ((nCount > 1))
                        {
                            break;
                        }
                        // Releases the runtime wrapper's reference to the connection point now
                        // that no sinks are connected.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        // Clearing both fields returns the provider to its initial state, so the
                        // next add_onUpdateUI runs Init again.
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container. The cast throws if pContainer does not implement
        /// IConnectionPointContainer, and the connection point is not looked up until the first
        /// subscription.
        /// </summary>
        public _PrxWmiUIEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        public void Dispose()
        {
            // Reflection finds a non-public instance method named Finalize, searching inherited
            // members too, and invokes it directly.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from queuing this object's finalizer after Dispose has
            // already invoked it.
            System.GC.SuppressFinalize(this);
        }
    }
}
