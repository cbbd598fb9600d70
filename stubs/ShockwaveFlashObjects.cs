// Stand-in for the player's type library.
namespace ShockwaveFlashObjects {
    public interface _IShockwaveFlashEvents {
        void OnReadyStateChange(int newState);
        void OnProgress(int percentDone);
        void FSCommand(string command, string args);
    }
}
