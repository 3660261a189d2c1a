using UnityEngine;
using System;

namespace RunEdit
{
    /// <summary>
    /// GUI helpers shared by the editor's windows.
    /// </summary>
    public static class REUtility
    {
        public  static  void                Label(string text)
        {
            GUILayout.Label(text);
        }

        public  static  void                Label(string text, GUIStyle style)
        {
            GUILayout.Label(text, style);
        }

        /// <summary>
        /// Calls the action when the current event is a mouse-down inside the last control drawn.
        /// </summary>
        public  static  void                CheckLastGUIObjectMouseDown(Action action)
        {
            if (Event.current.type == EventType.MouseDown && GUILayoutUtility.GetLastRect().Contains(Event.current.mousePosition) == true)
            {
                action();
            }
        }
    }
}
