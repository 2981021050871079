namespace BELROREN
{
    /// <summary>
    /// The name code inside BELROREN sees; it shares the global Singleton's instance.
    /// </summary>
    public class Singleton<T> : global::Singleton<T> where T : class
    {
    }
}
