using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
namespace WelraVan
{
	/// <summary>
	/// HELP_CONTENTS and HELP_INDEX share 3, and HELP_SETCONTENTS and HELP_SETINDEX share 5.
	/// Converting those values back to a name cannot tell the pair apart.
	/// </summary>
	[Guid("A53A21A9-D6EE-43BC-BBF1-EE4034D33E43")]
	public enum EShowHelpCommands
	{
		HELP_COMMAND = 258,
		HELP_CONTENTS = 3,
		HELP_CONTEXT = 1,
		HELP_CONTEXTPOPUP = 8,
		HELP_FORCEFILE = 9,
		HELP_HELPONHELP = 4,
		HELP_INDEX = 3,
		HELP_KEY = 257,
		HELP_MULTIKEY = 513,
		HELP_PARTIALKEY = 261,
		HELP_QUIT = 2,
		HELP_SETCONTENTS = 5,
		HELP_SETINDEX = 5,
		HELP_SETWINPOS = 515,
		HELP_FINDER = 11
	}
	/// <summary>
	/// SW_MAXIMIZE and SW_SHOWMAXIMIZED share the value 3, so both names pass the same number.
	/// </summary>
	[Guid("09E5B964-2FE1-4C46-A217-152AAEB2A78E")]
	public enum EShowHelpWindowPos
	{
		SW_HIDE = 0,
		SW_MAXIMIZE = 3,
		SW_MINIMIZE = 6,
		SW_SHOW = 5,
		SW_SHOWMAXIMIZED = 3,
		SW_SHOWMINIMIZED = 2,
		SW_SHOWMINNOACTIVE = 7,
		SW_SHOWNA = 8,
		SW_SHOWNOACTIVATE = 4,
		SW_SHOWNORMAL = 1
	}
	/// <summary>
	/// These values are passed to the COM library as plain integers, so the numbering must not
	/// change.
	/// </summary>
	[Guid("A8164DE0-6829-4C25-A2F3-0AC3B0F64FBF")]
	public enum EncDecFormat
	{
		edfBase64 = 0,
		edfHex = 1,
		edfHexAscii = 2,
		edfHexAddr = 3,
		edfHexAsciiAddr = 4,
		edfHexRaw = 5
	}
	/// <summary>
	/// This chooses the line break used when encoded output is folded, or turns folding off.
	/// </summary>
	[Guid("9126A893-9835-459A-BEB0-136970556060")]
	public enum EncodeFolding
	{
		efCrLf = 0,
		efLf = 1,
		efNoFolding = 2
	}
	public enum xn_eSystemMetrics
	{
	}
	/// <summary>
	/// This is a dispatch-only source interface. The DispIds identify the events and must match the
	/// COM library's event numbering.
	/// </summary>
	[ComImport]
	[Guid("93039933-F84C-46F9-917E-9C40C81A5854")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __xnDialogs
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void InitDialog([In] int hDlg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void FileChange([In] int hDlg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void FolderChange([In] int hDlg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void DialogOK([In, Out] ref bool bCancel);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void TypeChange([In] int hDlg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void DialogClose();
	}
	/// <summary>
	/// The ref parameter in this delegate lets a subscriber write wParam and lParam back to the
	/// caller.
	/// </summary>
	[ComVisible(false)]
	public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
	[ComVisible(false)]
	public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
	[ComVisible(false)]
	public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);
	[ComVisible(false)]
	public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
	/// <summary>
	/// A subscriber can set bCancel to send a value back to the dialog's OK handling.
	/// </summary>
	[ComVisible(false)]
	public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);
	[ComVisible(false)]
	public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);
	[ComVisible(false)]
	public delegate void __xnDialogs_DialogCloseEventHandler();
	/// <summary>
	/// This is the COM event sink handed to IConnectionPoint.Advise. Every callback checks its
	/// delegate for null, so a helper only reacts to the one event it was created for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __xnDialogs_SinkHelper : __xnDialogs
	{
		/// <summary>
		/// Only one of these delegate fields is set per helper, by the matching add_ method of the
		/// event provider.
		/// </summary>
		public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

		public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

		public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

		public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

		public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

		public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

		public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

		/// <summary>
		/// This holds the cookie from Advise, which is passed back to Unadvise when the handler is
		/// removed.
		/// </summary>
		public int m_dwCookie;
		public void WMCommand(int hDlg, ref int wParam, ref int lParam)
		{
			if (m_WMCommandDelegate != null)
			{
				// wParam and lParam are passed by reference, so the handler's changes go back to
				// the COM caller.
				this.m_WMCommandDelegate.Invoke(hDlg, ref wParam, ref lParam);
			}
		}

		public void InitDialog(int hDlg)
		{
			if (m_InitDialogDelegate != null)
			{
				this.m_InitDialogDelegate.Invoke(hDlg);
			}
		}

		public void FileChange(int hDlg)
		{
			if (m_FileChangeDelegate != null)
			{
				this.m_FileChangeDelegate.Invoke(hDlg);
			}
		}

		public void FolderChange(int hDlg)
		{
			if (m_FolderChangeDelegate != null)
			{
				this.m_FolderChangeDelegate.Invoke(hDlg);
			}
		}

		public void DialogOK(ref bool bCancel)
		{
			if (m_DialogOKDelegate != null)
			{
				// Setting bCancel in the handler is returned to the dialog through the ref
				// parameter.
				this.m_DialogOKDelegate.Invoke(ref bCancel);
			}
		}

		public void TypeChange(int hDlg)
		{
			if (m_TypeChangeDelegate != null)
			{
				this.m_TypeChangeDelegate.Invoke(hDlg);
			}
		}

		public void DialogClose()
		{
			if (m_DialogCloseDelegate != null)
			{
				this.m_DialogCloseDelegate();
			}
		}

		internal __xnDialogs_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_WMCommandDelegate = null;
			this.m_InitDialogDelegate = null;
			this.m_FileChangeDelegate = null;
			this.m_FolderChangeDelegate = null;
			this.m_DialogOKDelegate = null;
			this.m_TypeChangeDelegate = null;
			this.m_DialogCloseDelegate = null;
		}
	}
	[ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
	public interface __xnDialogs_Event
	{
		void add_WMCommand(__xnDialogs_WMCommandEventHandler handler);

		void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler);

		void add_InitDialog(__xnDialogs_InitDialogEventHandler handler);

		void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler);

		void add_FileChange(__xnDialogs_FileChangeEventHandler handler);

		void remove_FileChange(__xnDialogs_FileChangeEventHandler handler);

		void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler);

		void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler);

		void add_DialogOK(__xnDialogs_DialogOKEventHandler handler);

		void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler);

		void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler);

		void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler);

		void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler);

		void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler);
	}
	/// <summary>
	/// Each event is connected through the object's connection point on first subscription. Each
	/// add_ or remove_ call advises or unadvises one sink helper.
	/// </summary>
	internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			// This is the same GUID as the __xnDialogs interface declaration and must be kept in
			// step with it.
			Guid sourceIid = new Guid("93039933-F84C-46F9-917E-9C40C81A5854");
			// The source interface GUID must match the Guid on __xnDialogs. A mismatch means
			// FindConnectionPoint does not return the dialog event source.
			m_ConnectionPointContainer.FindConnectionPoint(ref sourceIid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
		{
			// Adds and removes lock on this provider instance, so the lazy Init, the helper list
			// and the connection point fields change together.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// Each subscription gets its own sink helper and its own Advise. The source calls
				// every helper, and each helper forwards only the one delegate that was set on it.
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				int dwCookie = 0;
				// Advise runs before the delegate is stored. A callback that arrives in between
				// finds a null delegate and does nothing. If Advise throws, nothing is added to
				// the list, and the lock is still released by the finally block.
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				// The cookie from Advise is the only key Unadvise accepts, so it has to stay with
				// the helper that was advised.
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_WMCommandDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// The list is null before the first add and again after the last remove. In that
				// state a remove call does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							__xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_WMCommandDelegate != null && sinkHelper.m_WMCommandDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count was read before RemoveAt, so this branch runs only when
								// the list held this one helper and is now empty. The connection
								// point is then released and both fields go to null, so the next
								// add_ call runs Init again and finds a fresh connection point.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// Only the first helper whose delegate equals the handler is
								// removed. A handler added twice needs two remove calls, and a
								// handler that was never added leaves the list untouched.
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_InitDialogDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							__xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_InitDialogDelegate != null && sinkHelper.m_InitDialogDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_FileChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							__xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_FileChangeDelegate != null && sinkHelper.m_FileChangeDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_FolderChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							__xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_FolderChangeDelegate != null && sinkHelper.m_FolderChangeDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_DialogOKDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							__xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_DialogOKDelegate != null && sinkHelper.m_DialogOKDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_TypeChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							__xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_TypeChangeDelegate != null && sinkHelper.m_TypeChangeDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_DialogCloseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							__xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_DialogCloseDelegate != null && sinkHelper.m_DialogCloseDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The container must implement IConnectionPointContainer, or this cast throws
		/// InvalidCastException.
		/// </summary>
		public __xnDialogs_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			Monitor.Enter(this);
			try
			{
				// Every sink still advised is unadvised, and the connection point released, as the
				// last remove does.
				if (this.m_ConnectionPoint != null)
				{
					foreach (__xnDialogs_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// This is a dispatch-only timer event source. DispId 1 must match the library's OnTimer event.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
	[Guid("9DF2585B-A5CB-4BC0-9ED2-1C186B05ED8D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __xnTimer
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnTimer();
	}
	[ComVisible(false)]
	public delegate void __xnTimer_OnTimerEventHandler();
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __xnTimer_SinkHelper : __xnTimer
	{
		public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

		public int m_dwCookie;
		public void OnTimer()
		{
			if (m_OnTimerDelegate != null)
			{
				this.m_OnTimerDelegate();
			}
		}

		internal __xnTimer_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnTimerDelegate = null;
		}
	}
	[ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
	public interface __xnTimer_Event
	{
		void add_OnTimer(__xnTimer_OnTimerEventHandler handler);

		void remove_OnTimer(__xnTimer_OnTimerEventHandler handler);
	}
	/// <summary>
	/// This provider works the same way as the dialog provider, with a single OnTimer event.
	/// </summary>
	internal sealed class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			// This is the same GUID as the __xnTimer interface declaration and must be kept in
			// step with it.
			Guid sourceIid = new Guid("9DF2585B-A5CB-4BC0-9ED2-1C186B05ED8D");
			m_ConnectionPointContainer.FindConnectionPoint(ref sourceIid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Every call advises a new helper, so adding the same handler twice makes it run twice per
		/// tick.
		/// </summary>
		public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnTimer_SinkHelper sinkHelper = new __xnTimer_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnTimerDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							__xnTimer_SinkHelper sinkHelper = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[i];
							if (sinkHelper.m_OnTimerDelegate != null && sinkHelper.m_OnTimerDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count was read before RemoveAt, so this runs only when the last
								// helper was removed. The connection point is then released and
								// rebuilt on the next add.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public __xnTimer_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			Monitor.Enter(this);
			try
			{
				// Every sink still advised is unadvised, and the connection point released, as the
				// last remove does.
				if (this.m_ConnectionPoint != null)
				{
					foreach (__xnTimer_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}
	}
}
