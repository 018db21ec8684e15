using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing.Design;
using stdole;
using ProxyFTLib;
using PRXCMNLib;

namespace AxProxyFTLib
{
	/// <summary>
	///	ActiveX Wrapper class for ProxyFT
	///</summary>
	[System.ComponentModel.DesignTimeVisible(true), System.Windows.Forms.AxHost.ClsidAttribute("{d1290a50-156a-11d4-8356-00105a6bc646}")]
	public class AxProxyFT: System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds. Every property and method below checks it
		/// first and throws InvalidActiveXStateException while it is null, so no member can be used
		/// before the control is created.
		/// </summary>
		private ProxyFTLib.IProxyFT3 ocx;
		/// <summary>
		/// Receives the control's events and passes them to the RaiseOn methods below. It is
		/// created in CreateSink.
		/// </summary>
		private AxProxyFTEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the event connection made in CreateSink. DetachSink uses it to disconnect, so it
		/// must be the same object that was created there.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Initializes a new instance of AxProxyFT
		/// </summary>
		public AxProxyFT() : base("d1290a50-156a-11d4-8356-00105a6bc646")
		{
		}

		/// <summary>
		/// Deadline for raising event.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(28)]
		public virtual int deadConnectionTimeout
		{
			get
			{
				// This null guard is the pattern for every member of the wrapper. The name and
				// invoke kind passed to the exception must match the member, because they identify
				// which access failed.
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("deadConnectionTimeout",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.deadConnectionTimeout;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("deadConnectionTimeout",AxHost.ActiveXInvokeKind.PropertySet);
				// The value is passed to the control without any range check. The wrapper does not
				// define the unit or the limits of the timeout.
				ocx.deadConnectionTimeout = value;
			}
		}

		/// <summary>
		/// Enable encryption when connecting to server.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(27)]
		public virtual int encryptConnections
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("encryptConnections",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.encryptConnections;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("encryptConnections",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.encryptConnections = value;
			}
		}

		/// <summary>
		/// Whether ProxyFT displays its own message boxes on errors
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(26)]
		public virtual bool displayMessages
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("displayMessages",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.displayMessages;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("displayMessages",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.displayMessages = value;
			}
		}

		/// <summary>
		/// Returns whether there is currently a job in progress
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(25)]
		public virtual bool isBusy
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isBusy",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isBusy;
			}
		}

		/// <summary>
		/// Returns the handle to the underlying socket's station object. Do not call
		/// methods on this object.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(1)]
		public virtual PRXCMNLib.IProxyStation currentStation
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("currentStation",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.currentStation;
			}
		}

		/// <summary>
		/// Pane object for left pane
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(2)]
		public virtual ProxyFTLib.ProxyFTPane leftPane
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("leftPane",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.leftPane;
			}
		}

		/// <summary>
		/// Pane object for right pane
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(3)]
		public virtual ProxyFTLib.ProxyFTPane rightPane
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("rightPane",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.rightPane;
			}
		}

		/// <summary>
		/// Enable or disable Get
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(4)]
		public virtual bool enableGet
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableGet",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.enableGet;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableGet",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.enableGet = value;
			}
		}

		/// <summary>
		/// Enable or disable Put
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(5)]
		public virtual bool enablePut
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enablePut",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.enablePut;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enablePut",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.enablePut = value;
			}
		}

		/// <summary>
		/// Enable or disable deleting files
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(6)]
		public virtual bool enableDelete
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableDelete",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.enableDelete;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableDelete",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.enableDelete = value;
			}
		}

		/// <summary>
		/// Enable or disable renaming of files or directories
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(7)]
		public virtual bool enableRename
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableRename",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.enableRename;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableRename",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.enableRename = value;
			}
		}

		/// <summary>
		/// Enable or disable moving of files or directories
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(8)]
		public virtual bool enableMove
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableMove",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.enableMove;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableMove",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.enableMove = value;
			}
		}

		/// <summary>
		/// Enable or disable the listing of directory contents.  FALSE disables directory listing.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(9)]
		public virtual bool enableListDir
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableListDir",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.enableListDir;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableListDir",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.enableListDir = value;
			}
		}

		/// <summary>
		/// Enable or disable creation of directories
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(10)]
		public virtual bool enableCreateDir
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableCreateDir",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.enableCreateDir;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("enableCreateDir",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.enableCreateDir = value;
			}
		}

		/// <summary>
		/// Width, in pixels, between panes
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(11)]
		public virtual int splitterWidth
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("splitterWidth",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.splitterWidth;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("splitterWidth",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.splitterWidth = value;
			}
		}

		/// <summary>
		/// Height, in pixels, between panes
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(12)]
		public virtual int splitterHeight
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("splitterHeight",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.splitterHeight;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("splitterHeight",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.splitterHeight = value;
			}
		}

		/// <summary>
		/// Enable or disable Resource Fork Attribute view
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(13)]
		public virtual bool viewAttributes
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("viewAttributes",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.viewAttributes;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("viewAttributes",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.viewAttributes = value;
			}
		}

		/// <summary>
		/// Enable or disable viewing hidden and system files
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(14)]
		public virtual bool viewHiddenSystemFiles
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("viewHiddenSystemFiles",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.viewHiddenSystemFiles;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("viewHiddenSystemFiles",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.viewHiddenSystemFiles = value;
			}
		}

		/// <summary>
		/// Determines if Get is enabled.  Only works while a host is connected.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(15)]
		public virtual bool isEnabledGet
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEnabledGet",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEnabledGet;
			}
		}

		/// <summary>
		/// Determines if Put is enabled.  Only works while a host is connected.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(16)]
		public virtual bool isEnabledPut
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEnabledPut",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEnabledPut;
			}
		}

		/// <summary>
		/// Determines if Delete is enabled.  Only works while a host is connected.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(17)]
		public virtual bool isEnabledDelete
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEnabledDelete",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEnabledDelete;
			}
		}

		/// <summary>
		/// Determines if Rename is enabled. Only works while a host is connected.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(18)]
		public virtual bool isEnabledRename
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEnabledRename",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEnabledRename;
			}
		}

		/// <summary>
		/// Determines if Move is enabled. Only works while a host is connected.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(19)]
		public virtual bool isEnabledMove
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEnabledMove",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEnabledMove;
			}
		}

		/// <summary>
		/// Determines if ListDir is enabled. Only works while a host is connected.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(20)]
		public virtual bool isEnabledListDir
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEnabledListDir",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEnabledListDir;
			}
		}

		/// <summary>
		/// Determines if CreateDir is enabled. Only works while a host is connected.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(21)]
		public virtual bool isEnabledCreateDir
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEnabledCreateDir",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEnabledCreateDir;
			}
		}

		/// <summary>
		/// Determines if SelectAll is enabled. Only works while a host is connected.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(22)]
		public virtual bool isEnabledSelectAll
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEnabledSelectAll",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEnabledSelectAll;
			}
		}

		/// <summary>
		/// Returns the current version of ProxyFT
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(23)]
		public virtual PRXCMNLib.IProxyVersion Version
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("Version",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Version;
			}
		}

		/// <summary>
		/// Returns the current generic customization object that has been set
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(24)]
		public virtual PRXCMNLib.IProxyCustomization customization
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("customization",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.customization;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("customization",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.customization = value;
			}
		}

		/// <summary>
		/// Returns whether the connection will be encrypted
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(29)]
		public virtual bool isEncrypted
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("isEncrypted",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.isEncrypted;
			}
		}

		/// <summary>
		/// Returns the workstation ID for the workstation if one exists.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(30)]
		public virtual string workstationID
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("workstationID",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.workstationID;
			}
		}

		/// <summary>
		/// Returns the encryption state
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(31)]
		public virtual PRXCMNLib.IProxyEncryptionState encryptionState
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("encryptionState",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.encryptionState;
			}
		}

		/// <summary>
		/// Returns details about a certificate error
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(32)]
		public virtual PRXCMNLib.IProxyCertError certError
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("certError",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.certError;
			}
		}

		/// <summary>
		/// Enables or disables specific message boxes
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(33)]
		public virtual ProxyFTLib.ProxyDisplayMessages displayMessagesEx
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("displayMessagesEx",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.displayMessagesEx;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("displayMessagesEx",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.displayMessagesEx = value;
			}
		}

		/// <summary>
		/// Get/Put application name
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(34)]
		public virtual string appname
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("appname",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.appname;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("appname",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.appname = value;
			}
		}

		/// <summary>
		/// Notifies user that a connection has succeeded.
		/// </summary>
		public event System.EventHandler onConnectSucceeded;

		/// <summary>
		/// Notifies user that a connection has failed.
		/// </summary>
		public event _ProxyFTEvents_onConnectFailedEventHandler onConnectFailed;

		/// <summary>
		/// Notifies the user when ProxyFT has disconnected from the current host.
		/// Note that the user must call disconnect() after receiving this event to
		/// ensure that ProxyFT clears its internal state.
		/// </summary>
		public event System.EventHandler onDisconnect;

		/// <summary>
		/// Notifies the user that the UI has changed
		/// </summary>
		public event _ProxyFTEvents_onUpdateUIEventHandler onUpdateUI;

		/// <summary>
		/// Notification that a job has been completed
		/// </summary>
		public event System.EventHandler onComplete;

		/// <summary>
		/// Notification that user has cancelled a job
		/// </summary>
		public event System.EventHandler onCancel;

		/// <summary>
		/// Notification that a job error has occurred
		/// </summary>
		public event _ProxyFTEvents_onJobErrorEventHandler onJobError;

		/// <summary>
		/// Notification that a transport error has occurred
		/// </summary>
		public event _ProxyFTEvents_onTransportErrorEventHandler onTransportError;

		/// <summary>
		/// Notifies the user when a connection has made some progress.
		/// </summary>
		public event _ProxyFTEvents_onConnectProgressEventHandler onConnectProgress;

		/// <summary>
		/// Synchronously connects the ProxyFT control to the specified host.  Any
		/// error that occurs during the transfer is reported as a return value.
		/// All transport values that are set on the host must be decrypted before
		/// calling, and the application securityKey value must also be set before
		/// calling.
		/// </summary>
		public virtual void connectToHost(PRXCMNLib.IProxyStation pHost)
		{
			// The guard only proves the control exists. A null pHost is passed through unchanged,
			// and any connection error comes from the control's call.
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("connectToHost",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.connectToHost(pHost);
		}

		/// <summary>
		/// Synchronously connects using the specified StationSpecifier string
		/// to the specified host.  Any error that occurs during the transfer is
		/// reported as an error return value. ProxyFT uses the StationSpecifier API to set
		/// all of the host parameters in the host specifier string and connect.
		/// </summary>
		public virtual void connectToHostByName(string bstrProtocol, string bstrStationSpecifier, string bstrCredentials)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("connectToHostByName",AxHost.ActiveXInvokeKind.MethodInvoke);
			// The three strings are forwarded unchanged. Null or empty values are not checked
			// here.
			ocx.connectToHostByName(bstrProtocol, bstrStationSpecifier, bstrCredentials);
		}

		/// <summary>
		/// Connects, through an Internet Gateway, to a host using the specified 
		/// StationSpecifier string.  Any error that occurs during the connection is
		/// reported as an error return value. ProxyFT uses the StationSpecifier API to set
		/// all of the host parameters in the host specifier string and connect.
		/// </summary>
		public virtual void connectToHostViaGateway(string bstrProtocol, string bstrGatewayStationSpecifier, string bstrHostKey, string bstrCredentials)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("connectToHostViaGateway",AxHost.ActiveXInvokeKind.MethodInvoke);
			// bstrHostKey picks the host behind the gateway that bstrGatewayStationSpecifier
			// names.
			ocx.connectToHostViaGateway(bstrProtocol, bstrGatewayStationSpecifier, bstrHostKey, bstrCredentials);
		}

		/// <summary>
		/// Disconnects from the host and clears the panes.
		/// Call this method after receiving an onDisconnect event
		/// to allow proxyFT to clear its internal state.
		/// </summary>
		public virtual void disconnect()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("disconnect",AxHost.ActiveXInvokeKind.MethodInvoke);
			// Call this after onDisconnect so the control clears its internal state. Like every
			// other member, it throws if the control was never attached.
			ocx.disconnect();
		}

		/// <summary>
		/// Refreshes the left and right file listings.
		/// </summary>
		public virtual void refresh()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("refresh",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.refresh();
		}

		/// <summary>
		/// Selects all of the files and directories in the currently-focused pane.
		/// </summary>
		public virtual void selectAll()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("selectAll",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.selectAll();
		}

		/// <summary>
		/// Gets files from host
		/// </summary>
		public virtual void get()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("get",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.get();
		}

		/// <summary>
		/// Puts files to host
		/// </summary>
		public virtual void put()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("put",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.put();
		}

		/// <summary>
		/// Deletes files on host, or in local, depending on which pane has focus
		/// </summary>
		public virtual void del()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("del",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.del();
		}

		/// <summary>
		/// Renames file or directory in the pane with focus
		/// </summary>
		public virtual void rename()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("rename",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.rename();
		}

		/// <summary>
		/// Moves a file or directory in the panes with focus.  Source must be
		/// in host.
		/// </summary>
		public virtual void move()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("move",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.move();
		}

		/// <summary>
		/// Lists remote or local files into pane with focus
		/// </summary>
		public virtual void listDir()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("listDir",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.listDir();
		}

		/// <summary>
		/// Creates a directory on remote or local
		/// </summary>
		public virtual void createDir()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("createDir",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.createDir();
		}

		/// <summary>
		/// Cancels the current job in progress
		/// </summary>
		public virtual void cancel()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("cancel",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.cancel();
		}

		/// <summary>
		/// Synchronously connects the ProxyFT control to the specified host.
		/// Any error that occurs during the transfer is reported as a return value.
		/// All transport values that are set on the host must be decrypted before
		/// calling, and the application securityKey value must also be set before
		/// calling.
		/// In addition to failing if the transfer is aborted, this method will fail
		/// if the SSL version of the protocol is used and there is a problem with the
		/// certificate. If the certificate is suspect, it would be wise to show the user
		/// the certificate information using the ProxyCertView's className.  Then,
		/// if the user accepts the certificate, set the "acceptInvalidCert" property
		/// to true and call the connectToHost method again.
		/// </summary>
		public virtual void connectToHostEx(PRXCMNLib.IProxyStation pHost, PRXCMNLib.IProxyCertError pCertError)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("connectToHostEx",AxHost.ActiveXInvokeKind.MethodInvoke);
			// When the certificate check fails, details go into pCertError. The caller can show
			// them and try again after accepting the certificate.
			ocx.connectToHostEx(pHost, pCertError);
		}

		/// <summary>
		/// Connects, through an Internet Gateway, to a host using the specified KeyName and
		/// WorkstationID.
		/// In addition to failing if the transfer is aborted, this method will fail
		/// if the SSL version of the protocol is used and there is a problem with the
		/// certificate. If the certificate is suspect, it would be wise to show the user
		/// the certificate information using the ProxyCertView's className.  Then,
		/// if the user accepts the certificate, set the "acceptInvalidCert" property
		/// to true and call the connectToHost method again.
		/// </summary>
		public virtual void connectToHostViaGatewayEx(string bstrProtocol, string bstrGatewayStationSpecifier, string bstrHostKey, string bstrCredentials, PRXCMNLib.IProxyCertError pCertError)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("connectToHostViaGatewayEx",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.connectToHostViaGatewayEx(bstrProtocol, bstrGatewayStationSpecifier, bstrHostKey, bstrCredentials, pCertError);
		}

		/// <summary>
		/// AxHost calls this after AttachInterfaces, so ocx is already set when the connection
		/// point is created here. Any exception is swallowed. In that case cookie stays null and no
		/// control event reaches the handlers, with no error shown to the caller.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// The multicaster is given this wrapper so it can call the RaiseOn methods below.
				eventMulticaster = new AxProxyFTEventMulticaster(this);
				// The connection is made for the _ProxyFTEvents interface. The multicaster has to
				// implement that interface, or the constructor throws and the catch below hides
				// the error.
				cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(_ProxyFTEvents));
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Any exception is swallowed. This includes the case where CreateSink failed and cookie is
		/// null, so tearing down never throws from here.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// If GetOcx does not return an object that implements IProxyFT3, the cast throws and the
		/// exception is swallowed. ocx then stays null, and every member of the wrapper throws
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (ProxyFTLib.IProxyFT3) this.GetOcx();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Each RaiseOn method passes a control event on to the matching public event. It does
		/// nothing when no handler is subscribed. The sender and event arguments are forwarded
		/// unchanged.
		/// </summary>
		internal void RaiseOnonConnectSucceeded(object sender, EventArgs e)
		{
			if(onConnectSucceeded != null) onConnectSucceeded(sender, (EventArgs)e);
		}

		/// <summary>
		/// The event argument type is specific to onConnectFailed. It must match the delegate type
		/// of the event.
		/// </summary>
		internal void RaiseOnonConnectFailed(object sender, _ProxyFTEvents_onConnectFailedEvent e)
		{
			if(onConnectFailed != null) onConnectFailed(sender, (_ProxyFTEvents_onConnectFailedEvent)e);
		}

		/// <summary>
		/// Handlers of onDisconnect are expected to call disconnect() so the control clears its
		/// state.
		/// </summary>
		internal void RaiseOnonDisconnect(object sender, EventArgs e)
		{
			if(onDisconnect != null) onDisconnect(sender, (EventArgs)e);
		}

		internal void RaiseOnonUpdateUI(object sender, _ProxyFTEvents_onUpdateUIEvent e)
		{
			if(onUpdateUI != null) onUpdateUI(sender, (_ProxyFTEvents_onUpdateUIEvent)e);
		}

		internal void RaiseOnonComplete(object sender, EventArgs e)
		{
			if(onComplete != null) onComplete(sender, (EventArgs)e);
		}

		internal void RaiseOnonCancel(object sender, EventArgs e)
		{
			if(onCancel != null) onCancel(sender, (EventArgs)e);
		}

		/// <summary>
		/// Job errors and transport errors arrive as separate events with separate argument types.
		/// A handler for one does not receive the other.
		/// </summary>
		internal void RaiseOnonJobError(object sender, _ProxyFTEvents_onJobErrorEvent e)
		{
			if(onJobError != null) onJobError(sender, (_ProxyFTEvents_onJobErrorEvent)e);
		}

		internal void RaiseOnonTransportError(object sender, _ProxyFTEvents_onTransportErrorEvent e)
		{
			if(onTransportError != null) onTransportError(sender, (_ProxyFTEvents_onTransportErrorEvent)e);
		}

		internal void RaiseOnonConnectProgress(object sender, _ProxyFTEvents_onConnectProgressEvent e)
		{
			if(onConnectProgress != null) onConnectProgress(sender, (_ProxyFTEvents_onConnectProgressEvent)e);
		}

	}
}
