/*
 * Wires a push button to its animation through reflection, then handles each argument: "use"
 * starts the button's use, and any other sets the animator clip; the clip is printed after each.
 */
using System;
using System.Reflection;
using PushButtonLibrary;
using UnityEngine;
using Varwin;

var animator = new Animator();
var animation = new PushButtonAnimation();
var button = new PushButton();
Set(animation, "_animator", animator);
Set(animation, "_pushTriggerId", "Push");
Set(animation, "_pushAnimationClipName", "Push");
Set(button, "_pushButtonAnimation", animation);
button.Pushed += () => Console.WriteLine("Pushed");
foreach (var arg in args)
{
    if (arg == "use")
    {
        button.OnUseStart(new UsingContext());
    }
    else
    {
        animator.Clip = arg;
    }
    Console.WriteLine(animator.Clip);
}

// As the engine fills [SerializeField] fields from a prefab.
static void Set(object target, string field, object value)
{
    // A misspelled field name makes GetField return null, so the SetValue call throws.
    target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
}
