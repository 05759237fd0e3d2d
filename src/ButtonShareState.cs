/*
 * Three states for a share button: closed, icon, and share windows.
 */
using UnityEngine;

public enum ButtonShareState
{
    isClosed,
    isIcon,
    isShareWindows,
}
