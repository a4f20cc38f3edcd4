// Stand-in for TextMeshPro: only the text that the scripts set.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour { public string text; }
}
