// Stand-in for Unity's UI and TextMeshPro: the members that src/GUI.cs calls.
namespace UnityEngine.UI
{
    public class Image
    {
        public GameObject gameObject = new();
    }
}

namespace TMPro
{
    public class TMP_Text
    {
        public string text;

        public void SetText(string value) => text = value;
    }
}
