// A plain stand-in for Unity's UI: a Text and an Image.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}

public class Image : Component
{
}
