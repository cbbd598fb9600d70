using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;
using ShockwaveFlashObjects;

namespace AxShockwaveFlashObjects {
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxShockwaveFlashEventMulticaster : _IShockwaveFlashEvents {
        
        /// <summary>
        /// Every event is re-raised with this control as the sender, so handlers see the hosting
        /// control rather than the sink.
        /// </summary>
        private AxShockwaveFlash parent;
        
        public AxShockwaveFlashEventMulticaster(AxShockwaveFlash parent) {
            this.parent = parent;
        }
        
        public virtual void OnReadyStateChange(int newState) {
            _IShockwaveFlashEvents_OnReadyStateChangeEvent e = new _IShockwaveFlashEvents_OnReadyStateChangeEvent(newState);
            parent.RaiseOnOnReadyStateChange(parent, e);
        }
        
        public virtual void OnProgress(int percentDone) {
            _IShockwaveFlashEvents_OnProgressEvent e = new _IShockwaveFlashEvents_OnProgressEvent(percentDone);
            parent.RaiseOnOnProgress(parent, e);
        }
        
        /// <summary>
        /// Commands sent from the movie arrive here with both strings passed through unchanged; any
        /// parsing is left to FSCommand handlers.
        /// </summary>
        public virtual void FSCommand(string command, string args) {
            _IShockwaveFlashEvents_FSCommandEvent e = new _IShockwaveFlashEvents_FSCommandEvent(command, args);
            parent.RaiseOnFSCommand(parent, e);
        }
    }

    public delegate void _IShockwaveFlashEvents_OnReadyStateChangeEventHandler(object sender, _IShockwaveFlashEvents_OnReadyStateChangeEvent e);

    public delegate void _IShockwaveFlashEvents_OnProgressEventHandler(object sender, _IShockwaveFlashEvents_OnProgressEvent e);

    public delegate void _IShockwaveFlashEvents_FSCommandEventHandler(object sender, _IShockwaveFlashEvents_FSCommandEvent e);
}
