/*
 * Attaches console-printing handlers to a Flash control's progress, ready-state and FSCommand
 * events, then passes command-line arguments to the matching methods of a multicaster built on
 * that control.
 */
using System;
using AxShockwaveFlashObjects;

class Example {
    static void Main(string[] args) {
        AxShockwaveFlash flash = new AxShockwaveFlash();
        flash.OnProgress += (sender, e) => Console.WriteLine("progress " + e.percentDone);
        flash.OnReadyStateChange += (sender, e) => Console.WriteLine("ready state " + e.newState);
        flash.FSCommand += (sender, e) => Console.WriteLine(sender.GetType().Name + " FSCommand " + e.command + " [" + e.args + "]");
        // Plays the player's part.
        AxShockwaveFlashEventMulticaster player = new AxShockwaveFlashEventMulticaster(flash);
        // Needs at least four arguments, and int.Parse throws if the first or second is not
        // numeric: "50" parses, "50%" does not.
        player.OnProgress(int.Parse(args[0]));
        player.OnReadyStateChange(int.Parse(args[1]));
        player.FSCommand(args[2], args[3]);
    }
}
