/*
 * Wraps an ActiveX control in a Windows Forms AxHost and turns its three COM events into ordinary
 * .NET events. When AxHost asks for a sink, CreateSink builds a multicaster that implements the
 * COM event interface and connects it through a ConnectionPointCookie. Each COM callback on the
 * multicaster then packs its arguments into an event object and calls the matching internal Raise
 * method on the host, which invokes any subscribers. DetachSink disconnects that same cookie, so
 * it depends on CreateSink having run first.
 */
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;
using ShockwaveFlashObjects;

namespace AxShockwaveFlashObjects {
    public class AxShockwaveFlash : AxHost {
        
        /// <summary>
        /// Set by CreateSink and used by DetachSink to end the COM event connection.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// The string goes to AxHost as the class identifier of the COM control it creates and
        /// hosts.
        /// </summary>
        public AxShockwaveFlash() : base("d27cdb6e-ae6d-11cf-96b8-444553540000") {
        }
        
        public event _IShockwaveFlashEvents_OnReadyStateChangeEventHandler OnReadyStateChange;
        
        public event _IShockwaveFlashEvents_OnProgressEventHandler OnProgress;
        
        public event _IShockwaveFlashEvents_FSCommandEventHandler FSCommand;
        
        /// <summary>
        /// Handlers run only when at least one is subscribed. These methods are internal, so the
        /// multicaster in this assembly is the caller.
        /// </summary>
        internal void RaiseOnOnReadyStateChange(object sender, _IShockwaveFlashEvents_OnReadyStateChangeEvent e) {
            if (OnReadyStateChange != null) OnReadyStateChange(sender, e);
        }
        
        internal void RaiseOnOnProgress(object sender, _IShockwaveFlashEvents_OnProgressEvent e) {
            if (OnProgress != null) OnProgress(sender, e);
        }
        
        internal void RaiseOnFSCommand(object sender, _IShockwaveFlashEvents_FSCommandEvent e) {
            if (FSCommand != null) FSCommand(sender, e);
        }
        
        protected override void CreateSink() {
            AxShockwaveFlashEventMulticaster sink = new AxShockwaveFlashEventMulticaster(this);
            // The cookie advises the sink on the control's connection point for
            // _IShockwaveFlashEvents, so the control starts calling the multicaster's methods.
            cookie = new ConnectionPointCookie(GetOcx(), sink, typeof(_IShockwaveFlashEvents));
        }
        
        protected override void DetachSink() {
            cookie.Disconnect();
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees this object only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxShockwaveFlashEventMulticaster : _IShockwaveFlashEvents {
        
        private AxShockwaveFlash parent;
        
        public AxShockwaveFlashEventMulticaster(AxShockwaveFlash parent) {
            this.parent = parent;
        }
        
        public virtual void OnReadyStateChange(int newState) {
            _IShockwaveFlashEvents_OnReadyStateChangeEvent e = new _IShockwaveFlashEvents_OnReadyStateChangeEvent(newState);
            // The sender is the host control, not this multicaster, so subscribers receive the
            // AxShockwaveFlash.
            parent.RaiseOnOnReadyStateChange(parent, e);
        }
        
        public virtual void OnProgress(int percentDone) {
            _IShockwaveFlashEvents_OnProgressEvent e = new _IShockwaveFlashEvents_OnProgressEvent(percentDone);
            parent.RaiseOnOnProgress(parent, e);
        }
        
        public virtual void FSCommand(string command, string args) {
            _IShockwaveFlashEvents_FSCommandEvent e = new _IShockwaveFlashEvents_FSCommandEvent(command, args);
            parent.RaiseOnFSCommand(parent, e);
        }
    }

    public delegate void _IShockwaveFlashEvents_OnReadyStateChangeEventHandler(object sender, _IShockwaveFlashEvents_OnReadyStateChangeEvent e);

    /// <summary>
    /// The event classes are plain holders whose public fields are set once in the constructor from
    /// the COM arguments.
    /// </summary>
    public class _IShockwaveFlashEvents_OnReadyStateChangeEvent {
        
        public int newState;
        
        public _IShockwaveFlashEvents_OnReadyStateChangeEvent(int newState) {
            this.newState = newState;
        }
    }

    public delegate void _IShockwaveFlashEvents_OnProgressEventHandler(object sender, _IShockwaveFlashEvents_OnProgressEvent e);

    public class _IShockwaveFlashEvents_OnProgressEvent {
        
        public int percentDone;
        
        public _IShockwaveFlashEvents_OnProgressEvent(int percentDone) {
            this.percentDone = percentDone;
        }
    }

    public delegate void _IShockwaveFlashEvents_FSCommandEventHandler(object sender, _IShockwaveFlashEvents_FSCommandEvent e);

    public class _IShockwaveFlashEvents_FSCommandEvent {
        
        public string command;
        
        public string args;
        
        /// <summary>
        /// Both strings are stored exactly as the control passed them, with no parsing.
        /// </summary>
        public _IShockwaveFlashEvents_FSCommandEvent(string command, string args) {
            this.command = command;
            this.args = args;
        }
    }
}
