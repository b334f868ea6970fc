/*
 * Drives the button's Animator through a trigger and reports whether the named press clip is
 * playing.
 */
using UnityEngine;

namespace PushButtonLibrary
{
    public class PushButtonAnimation : MonoBehaviour
    {
        [SerializeField] private string _pushTriggerId;
        [SerializeField] private string _pushAnimationClipName;
        [SerializeField] private Animator _animator;

        public bool IsAnimationRunning()
        {
            var clips = _animator.GetCurrentAnimatorClipInfo(0);
            // Checks only the first clip on layer 0; an empty clip list counts as not running.
            return clips.Length > 0 && clips[0].clip.name == _pushAnimationClipName;
        }
        
        public void Push()
        {
            _animator.SetTrigger(_pushTriggerId);
        }
    }
}
