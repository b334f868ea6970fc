// Stand-ins for the Unity engine and the Varwin platform, which don't run here.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class SerializeField : System.Attribute
    {
    }

    public class AnimationClip
    {
        public string name;
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip;
    }

    public class Animator
    {
        public string Clip = "Idle";

        /// <summary>
        /// Unlike Unity, where a trigger only feeds the state machine, this stub makes the name the
        /// current clip immediately.
        /// </summary>
        public void SetTrigger(string name)
        {
            Clip = name;
        }

        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            return Clip == "" ? [] : new[] { new AnimatorClipInfo { clip = new AnimationClip { name = Clip } } };
        }
    }
}

namespace Varwin
{
    public class UsingContext
    {
    }
}

namespace Varwin.Public
{
    public interface IUseStartAware
    {
        void OnUseStart(UsingContext context);
    }

    public interface IVarwinInputAware
    {
    }
}
