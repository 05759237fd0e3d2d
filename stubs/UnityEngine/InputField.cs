// Stands in for Unity's UI InputField.
namespace UnityEngine.UI;

public class InputField : Component
{
    public string text = "";
}
