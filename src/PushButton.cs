/*
 * Turns a use-start from Varwin input into one button press: it plays the press animation and then
 * raises Pushed.
 */
using Varwin;
using Varwin.Public;
using UnityEngine;

namespace PushButtonLibrary
{
    public class PushButton : MonoBehaviour, IUseStartAware, IVarwinInputAware
    {
        public delegate void PushHandler();

        public event PushHandler Pushed;
        
        [SerializeField] private PushButtonAnimation _pushButtonAnimation;
        
        public void OnUseStart(UsingContext context)
        {
            // Uses that arrive while the press clip plays are dropped, so Pushed fires once per
            // animation.
            if (_pushButtonAnimation.IsAnimationRunning())
            {
                return;
            }
            
            _pushButtonAnimation.Push();
            
            Pushed?.Invoke();
        }
    }
}
