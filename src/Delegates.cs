/*
 * Builds a delegate bound to a named instance method on a target object. Three thin wrappers fix
 * the delegate type to the callback types from Common.
 */
using System.Reflection;
using Common;
using UnityEngine;

public static class Delegates
{
    public static System.Delegate CreateDelegate(System.Type delegateType, System.Object target, string method)
    {
        // Both public and non-public instance methods are searched. The method's signature must
        // match delegateType or CreateDelegate throws, and an overloaded name makes GetMethod
        // throw AmbiguousMatchException.
        MethodInfo methodInfo = target.GetType().GetMethod(method,
            BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        return System.Delegate.CreateDelegate(delegateType, target, methodInfo);
    }

    public static System.Delegate CreateLoadCallback1(System.Object target, string method)
    {
        return CreateDelegate(typeof(LoadCallback1), target, method);
    }

    public static System.Delegate CreateLoadCallback2(System.Object target, string method)
    {
        return CreateDelegate(typeof(LoadCallback2), target, method);
    }

    public static System.Delegate CreateAudioClipLoadCallback(System.Object target, string method)
    {
        return CreateDelegate(typeof(AudioClipLoadCallback), target, method);
    }
}
