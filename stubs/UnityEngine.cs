// Stand-in for the Unity engine: what OfferWall uses, and running a script by frames.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine {
    public class HeaderAttribute : Attribute {
        public HeaderAttribute(string header) { }
    }

    public class SpaceAttribute : Attribute { }

    public class GameObject {
        public bool activeSelf;

        public void SetActive(bool value) {
            activeSelf = value;
        }
    }

    public class WaitForSeconds(float seconds) {
        public float seconds = seconds;
    }

    public class MonoBehaviour {
        IEnumerator routine;
        float wait;
        bool awake;

        public void StartCoroutine(IEnumerator routine) {
            this.routine = routine;
            Resume();
        }

        void Resume() {
            if (routine.MoveNext()) {
                wait = ((WaitForSeconds)routine.Current).seconds;
            }
        }

        /// <summary>
        /// Unity also calls public methods and reports a missing receiver; this stub finds only
        /// non-public instance methods and silently skips a missing one.
        /// </summary>
        public void SendMessage(string name) {
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        public void Frame(float seconds) {
            if (!awake) {
                awake = true;
                SendMessage("Awake");
                SendMessage("OnEnable");
                SendMessage("Start");
            }
            SendMessage("Update");
            if (routine != null && (wait -= seconds) <= 0) {
                Resume();
            }
        }
    }
}

namespace UnityEngine.UI {
    public class Text {
        public string text;
    }
}

namespace UnityEngine.SceneManagement { }
