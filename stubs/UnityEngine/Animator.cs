// Stand-in for the Unity engine (Unity can't run here): prints each trigger and sends the animation
// events that the scene gives it, as a clip's events would.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Component
    {
        private readonly List<(string trigger, string function, object value)> mEvents = new List<(string, string, object)>();

        /// <summary>Not Unity's: the scene's part, an event that the clip of this trigger sends.</summary>
        public void AddEvent(string trigger, string function, object value)
        {
            mEvents.Add((trigger, function, value));
        }

        public void SetTrigger(string name)
        {
            Console.WriteLine($"{gameObject.name}: animation {name}");
            foreach (var animationEvent in mEvents)
                if (animationEvent.trigger == name)
                    gameObject.SendMessage(animationEvent.function, animationEvent.value);
        }
    }
}
