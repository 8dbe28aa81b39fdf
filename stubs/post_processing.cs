// Stand-in for Unity's post-processing stack: a volume's profile holds the effects' settings,
// which only keep their values here (nothing is rendered).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Rendering.PostProcessing
{
    public class FloatParameter
    {
        public float value;
    }

    public class PostProcessEffectSettings
    {
        public bool active = true;
    }

    public class DepthOfField : PostProcessEffectSettings
    {
        /// <summary>
        /// All three start at 0 in this stub, unlike Unity, which defaults them to 10, 5.6 and 50.
        /// </summary>
        public FloatParameter focusDistance = new FloatParameter(), aperture = new FloatParameter(), focalLength = new FloatParameter();
    }

    public class Vignette : PostProcessEffectSettings
    {
        public FloatParameter roundness = new FloatParameter();
    }

    public class Bloom : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter();
    }

    public class Grain : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter();
    }

    public class ColorGrading : PostProcessEffectSettings
    {
        public FloatParameter postExposure = new FloatParameter();
    }

    public class ChromaticAberration : PostProcessEffectSettings { }
    public class MotionBlur : PostProcessEffectSettings { }

    public class PostProcessProfile
    {
        public List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();

        public bool TryGetSettings<T>(out T outSetting) where T : PostProcessEffectSettings
        {
            // This stub also matches subclasses of T, unlike Unity, which matches only the exact
            // type.
            outSetting = settings.OfType<T>().FirstOrDefault();
            return outSetting != null;
        }
    }

    public class PostProcessVolume : Behaviour
    {
        public PostProcessProfile profile = new PostProcessProfile();
    }
}
