using System;

/// <summary>
/// The game's log: each line goes to the console and, once GameUpdater has set them, to the log
/// file (all lines) and the error file (errors, exceptions and assertions). GameUpdater also
/// sends Unity's own log here, so this writes straight to the console and not through
/// UnityEngine.Debug, which would call back into it.
/// </summary>
public static class Debugger
{
    private static LogWriter _logWriter;
    private static LogWriter _errorWriter;

    /// <summary>
    /// Either writer may be null, and that file is then not written.
    /// </summary>
    public static void SetWriter(LogWriter logWriter, LogWriter errorWriter)
    {
        _logWriter = logWriter;
        _errorWriter = errorWriter;
    }

    public static void Release()
    {
        if (_logWriter != null)
        {
            _logWriter.Close();
            _logWriter = null;
        }
        if (_errorWriter != null)
        {
            _errorWriter.Close();
            _errorWriter = null;
        }
    }

    public static void Log(object message, params object[] args)
    {
        Write("Log", Format(message, args), false);
    }

    public static void LogWarning(object message, params object[] args)
    {
        Write("Warning", Format(message, args), false);
    }

    public static void LogError(object message, params object[] args)
    {
        Write("Error", Format(message, args), true);
    }

    public static void LogAssertion(object message)
    {
        Write("Assert", Format(message, null), true);
    }

    public static void LogException(object exception)
    {
        Write("Exception", Format(exception, null), true);
    }

    /// <summary>
    /// A string message with arguments is a format; other arguments (such as a context object)
    /// are left out.
    /// </summary>
    private static string Format(object message, object[] args)
    {
        string text = message != null ? message.ToString() : "null";
        if (args != null && args.Length > 0 && message is string)
        {
            try
            {
                text = string.Format(text, args);
            }
            catch (FormatException)
            {
            }
        }
        return text;
    }

    private static void Write(string type, string text, bool isError)
    {
        string line = string.Format("[{0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss.fff"), type, text);
        if (isError)
        {
            Console.Error.WriteLine(line);
        }
        else
        {
            Console.WriteLine(line);
        }
        if (_logWriter != null)
        {
            _logWriter.Write(line);
        }
        if (isError && _errorWriter != null)
        {
            _errorWriter.Write(line);
        }
    }
}
