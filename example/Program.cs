// Parses the first argument as the total time, adds a Text, then plays until a level loads.
var timer = new time_time { total_time = float.Parse (args[0]) };
timer.components.Add (new UnityEngine.UI.Text ());
timer.Play ();
