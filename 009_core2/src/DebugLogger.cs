/*
 * Writes log lines to the console, with the ERROR, INFO or WARNING marker chosen by which method
 * is called. Every method carries [Conditional("LOGDEBUG")], so calls to them are removed from
 * builds where that symbol is not defined. AppendSourcePrefix turns the type of the object that
 * logs into a short tag placed before the message. It tests the types in a fixed order and stops
 * at the first one that matches.
 */
using System.Diagnostics;
using core2;

//This class is used to log.
internal class DebugLogger : ControllerBase
{

    /// <summary>
    /// Only passes the app to ControllerBase; the logger declares no fields of its own.
    /// </summary>
    public DebugLogger(core2.smobile pApp) : base(pApp)
    {
    }

    
    //this method write errors in debug only
    [Conditional("LOGDEBUG")]
    public void LogMessage(string s)
    {
        // Under the Conditional attribute the compiler drops the whole call, including evaluation
        // of its argument, unless LOGDEBUG is defined, so string concatenation at call sites costs
        // nothing in other builds.
        System.Console.WriteLine("*_S_Log >> ERROR > " + s);
    }

    //this method write info in debug only
    [Conditional("LOGDEBUG")]
    public void LogDetail(string s)
    {
        System.Console.WriteLine("*_S_Log >> INFO > " + s);
    }

    //this method write Warnings in debug only
    [Conditional("LOGDEBUG")]
    public void LogTrace(string s)
    {
        System.Console.WriteLine("*_S_Log >> WARNING > " + s);
    }

    [Conditional("LOGDEBUG")]
    public void LogObject(object obj, string sb)
    {
        
    }

    [Conditional("LOGDEBUG")]
    public void LogEntry(object obj, string sb)
    {
    }

    [Conditional("LOGDEBUG")]
    public void LogState(object obj, string sb)
    {

    }

    // this prefixes the sb string with the class info of obj
    [Conditional("LOGDEBUG")]
    private void AppendSourcePrefix(object obj, ref string sb)
    {
        // The string is passed by ref, so the caller's message is replaced in place; a null object
        // leaves the message unchanged.
        if (obj == null)
            return;

        // The first matching type wins, so an object that is several of these types gets only the
        // earliest tag, and reordering the checks changes which tag appears.
        if (obj is IScreen)
        {
            // There is no separator, so a screen type named X turns the message m into [X]m.
            sb = "[" + obj.GetType().Name + "]" + sb;
            return;
        }
        if (obj is IViewPresenter)
        {
            sb = "[PRESENTER " + obj.GetType().Name + "]" + sb;
            return;
        }
        if (obj is core2.smobile)
        {
            sb = "(*) " + sb;
            return;
        }
        if (obj is core2.comcore)
        {
            sb = "(COMCORE) " + sb;
            return;
        }
        if (obj is core2.SGClient)
        {
            sb = "(WS) " + sb;
            return;
        }
        if (obj is core2.webservices)
        {
            sb = "(WEBSERVICES) " + sb;
            return;
        }
        if (obj is core2.ifwsRequestAnalyzer)
        {
            sb = "(ANALYZER) " + sb;
            return;
        }
        if (obj is core2.appUpdater)
        {
            sb = "(UPDATER) " + sb;
            return;
        }
        if (obj is StorageStateBase)
        {
            sb = "(STORAGE) " + sb;
            return;
        }
        if (obj is NavigationControllerBase)
        {
            sb = "(NAVIGATION) " + sb;
            return;
        }
        if (obj is TranslationManager)
        {
            sb = "(TRANSLATIONS) " + sb;
            return;
        }
        if (obj is PushRegistrationBase)
        {
            sb = "(PUSH) " + sb;
            return;
        }
        if (obj is SessionState)
        {
            sb = "(SESSION) " + sb;
            return;
        }
        if (obj is BiometricSecretStore)
        {
            sb = "(BIOMETRICS) " + sb;
            return;
        }
        if (obj is PlatformHost)
        {
            sb = "(PLATFORM) " + sb;
            return;
        }
        if (obj is DeviceInfoBase)
        {
            sb = "(DEVICE) " + sb;
            return;
        }
        if (obj is DebugLogger)
        {
            sb = "(LOGGER) " + sb;
            return;
        }
        if (obj is AppEventTracker)
        {
            sb = "(TRACKER) " + sb;
            return;
        }
        if (obj is core2.cache)
        {
            sb = "(CACHE) " + sb;
            return;
        }
        if (obj is AppLinkRouter)
        {
            sb = "(APPLINK) " + sb;
            return;
        }
        if (obj is core2.IPostEventAction)
        {
            // For a type named X the message m becomes "(PostEvent-Action) X]m".
            sb = "(PostEvent-Action) " + obj.GetType().Name + "]" + sb;
            return;
        }
        // This is the last check; an object that matches none of the types keeps its message
        // unchanged.
        if (obj is core2.Event)
        {
            sb = "(EVENT) " + sb;
            return;
        }
    }
}
