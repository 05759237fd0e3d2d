/*
 * Share channel choices: native share plus three named social services.
 */
using UnityEngine;

public enum ShareType
{
    Native,
    Facebook,
    Twitter,
    Whatsapp
}
