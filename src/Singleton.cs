using System;

/// <summary>
/// One shared instance per type, made on first use of Instance. Managers derive from
/// Singleton of themselves, so both X.Instance and Singleton&lt;X&gt;.Instance reach the same
/// object.
/// </summary>
public class Singleton<T> where T : class
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                // Non-public constructors are allowed, for classes that hide theirs.
                _instance = (T)Activator.CreateInstance(typeof(T), true);
            }
            return _instance;
        }
    }
}
