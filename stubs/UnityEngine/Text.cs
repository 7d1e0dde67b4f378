// Stand-in for Unity's UI Text: the label's text, with nothing drawn.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }
    }
}
