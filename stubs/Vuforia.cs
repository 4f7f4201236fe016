// Stand-in for Vuforia: the image marker's tracking state and the handlers told of it.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Vuforia
{
    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
    }

    public class TrackableBehaviour : MonoBehaviour
    {
        public enum Status { NOT_FOUND, DETECTED, TRACKED }

        private readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();
        private Status status = Status.NOT_FOUND;

        /// <summary>Adds the handler and at once tells it the current status.</summary>
        public void RegisterTrackableEventHandler(ITrackableEventHandler handler)
        {
            handlers.Add(handler);
            handler.OnTrackableStateChanged(status, status);
        }

        public bool UnregisterTrackableEventHandler(ITrackableEventHandler handler) => handlers.Remove(handler);

        /// <summary>The camera sees the marker (TRACKED) or loses it (NOT_FOUND): every handler is told.</summary>
        public void SetStatus(Status newStatus)
        {
            Status previous = status;
            status = newStatus;
            foreach (ITrackableEventHandler handler in handlers.ToArray())
                Engine.Run(() => handler.OnTrackableStateChanged(previous, newStatus), handler.GetType().Name + ".OnTrackableStateChanged");
        }
    }
}
