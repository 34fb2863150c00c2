// Stand-in for the Unity engine (Unity can't run here): the keys pressed in this frame, set by
// Engine.Frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        internal static readonly HashSet<KeyCode> sPressed = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => sPressed.Contains(key);
    }
}
