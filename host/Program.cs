// The start: one short program that plays Unity's part for the game's scripts on the stand-in.
// Arguments (or @file, one per line): obj=Path:Comp,Comp  prefab=Path:Comp  set=Target=value  frames=N
// key=KEY@F (a tap on frame F) or key=KEY@F-G (held)  watch=Target (printed when it changes)  print=Target
// count=Name (how many active objects of that name, printed when it changes)
// prefs=FILE (PlayerPrefs file, playerprefs.txt in the working folder unless given).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Each @file argument is replaced, in place, by that file's lines. Each line is
            // trimmed, and blank lines and lines starting with # are dropped, so comments and
            // spacing in an argument file cost nothing.
            var list = new List<string>();
            foreach (string a in args)
                if (a.StartsWith("@")) list.AddRange(File.ReadAllLines(a.Substring(1)).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")));
                else list.Add(a);

            // The last prefs= wins. It is read before anything else because the Scene constructor
            // takes the file path; the main loop then passes over prefs entries.
            string prefs = list.Where(a => a.StartsWith("prefs=")).Select(a => a.Substring(6)).LastOrDefault() ?? "playerprefs.txt";
            var scene = new Scene(prefs);
            var keys = new List<(KeyCode key, int from, int to)>();
            var watches = new List<string>();
            var counts = new List<string>();
            var prints = new List<string>();
            int frames = 0;
            foreach (string a in list)
            {
                // Splits at the first '=' only, so "set=Player.Speed=300" gives the key "set" and
                // the value "Player.Speed=300". An argument with no '=' gets an empty value.
                string[] kv = a.Split('=', 2);
                string value = kv.Length > 1 ? kv[1] : "";
                switch (kv[0])
                {
                    // Objects and prefabs are made at once, in argument order, while set entries
                    // are only stored until scene.Start, so a setting may name an object listed
                    // after it.
                    case "obj": scene.Add(value); break;
                    case "prefab": scene.Add(value, prefab: true); break;
                    case "set": scene.Set(value); break;
                    case "frames": frames = int.Parse(value); break;
                    case "watch": watches.Add(value); break;
                    case "count": counts.Add(value); break;
                    case "print": prints.Add(value); break;
                    case "prefs": break;
                    case "key":
                        // "UpArrow@5-20" is held from frame 5 through 20. "Z@3" has one span part,
                        // so from and to are both 3, a tap on that frame alone.
                        string[] at = value.Split('@');
                        string[] span = at[1].Split('-');
                        keys.Add((Enum.Parse<KeyCode>(at[0]), int.Parse(span[0]), int.Parse(span[span.Length - 1])));
                        break;
                    default: throw new ArgumentException("unknown argument: " + a);
                }
            }

            // Every handler prefixes the frame count at the moment it fires. Errors are cut to
            // their first two lines, trimmed and joined with " | ".
            World.SceneRequested = name => Console.WriteLine($"[frame {World.FrameCount}] load scene \"{name}\"");
            World.QuitRequested = _ => Console.WriteLine($"[frame {World.FrameCount}] Application.Quit");
            World.ErrorLogged = message => Console.WriteLine($"[frame {World.FrameCount}] error: " +
                string.Join(" | ", message.Split('\n').Take(2).Select(l => l.Trim())));
            scene.Start();

            var last = new Dictionary<string, string>();
            // Prints a target only when its shown text differs from the last one printed; the
            // first reading always prints, since there is no earlier entry. A read that throws
            // shows "(gone)", and count entries are kept under "count " + name so they cannot
            // clash with a watch of the same name.
            void Watch()
            {
                foreach (string w in watches)
                {
                    string now;
                    try { now = Scene.Show(scene.Read(w)); }
                    catch (Exception) { now = "(gone)"; }
                    if (last.TryGetValue(w, out string before) && before == now) continue;
                    last[w] = now;
                    Console.WriteLine($"[frame {World.FrameCount}] {w} = {now}");
                }
                foreach (string n in counts)
                {
                    // Counts by exact name, only objects in the scene and active in the hierarchy.
                    string now = World.Objects.Count(o => o.InScene && o.activeInHierarchy && o.name == n).ToString();
                    if (last.TryGetValue("count " + n, out string before) && before == now) continue;
                    last["count " + n] = now;
                    Console.WriteLine($"[frame {World.FrameCount}] count {n} = {now}");
                }
            }
            // This first reading shows the state right after Start, before frame 1.
            Watch();
            for (int f = 1; f <= frames; f++)
            {
                // Frames are numbered from 1, and only keys whose range contains f are passed, so
                // frames=0 runs nothing and "Z@3" reaches only the third frame.
                World.Frame(keys.Where(k => f >= k.from && f <= k.to).Select(k => k.key).ToArray());
                Watch();
            }

            // Prints are read once, after the last frame. A failing read prints the exception
            // message in parentheses rather than ending the run.
            foreach (string p in prints)
            {
                string shown;
                try { shown = Scene.Show(scene.Read(p)); }
                catch (Exception e) { shown = "(" + e.Message + ")"; }
                Console.WriteLine($"{p} = {shown}");
            }
            if (PlayerPrefs.Written.Count > 0)
            {
                Console.WriteLine("PlayerPrefs written:");
                foreach (string key in PlayerPrefs.Written) Console.WriteLine($"  {key} = {PlayerPrefs.Describe(key)}");
            }
            // Returns 0 whenever it gets here; a bad argument throws out of Main instead.
            return 0;
        }
    }
}
