// Stand-in for TextMesh Pro: a text on an object, printed when it changes.
using UnityEngine;

namespace TMPro
{
    /// <summary>
    /// Derives straight from Component here, so there is no enabled flag, unlike TMP.
    /// </summary>
    public class TextMeshPro : Component
    {
        string shown;

        public string text
        {
            get => shown;
            set
            {
                if (value != shown) host.say($"[text] {name}: {value}");
                shown = value;
            }
        }
    }
}
