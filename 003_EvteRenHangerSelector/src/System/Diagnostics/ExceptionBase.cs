/*
 * Support types for a module that fails to load or is being shut down. ModuleLoadException and
 * NestableException carry a primary inner exception plus a second, nested one, and both survive
 * serialization. ShutdownStack is a single process-wide stack. Its constructor hooks one handler
 * to both DomainUnload and ProcessExit. That handler drains the stack under a lock and invokes
 * every entry that is an EventHandler.
 */
using System;

using System.Collections;

using System.Runtime.Serialization;

using System.Security;

namespace System.Diagnostics
{



    [Serializable()]
    internal class ModuleLoadException : Exception
    {

/// <summary>
/// Fixed text describing a nested failure, kept as a public constant so other code can reuse the
/// same wording.
/// </summary>
public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";




/// <summary>
/// Deserialization constructor, required because the class is marked Serializable.
/// </summary>
protected ModuleLoadException(SerializationInfo info, StreamingContext context) : 
        base(info, context)
{
}



public ModuleLoadException(string message, Exception innerException) : 
        base(message, innerException)
{
}



public ModuleLoadException(string message) : 
        base(message)
{
}




    }




    [Serializable()]
    internal class NestableException : ModuleLoadException
    {

private const string FormatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

private Exception m_nestedException;




protected NestableException(SerializationInfo info, StreamingContext context) : 
        base(info, context)
{
    // Reads the "NestedException" key that GetObjectData writes. The two key strings must stay
    // identical, or round-tripping loses or breaks the nested exception.
    this.m_nestedException = (Exception)(info.GetValue("NestedException", typeof(Exception)));
}



public NestableException(string message, Exception innerException, Exception nestedException) : 
        base(message, innerException)
{
    this.m_nestedException = nestedException;
}




public Exception NestedException 
{ 
    get 
    { 
        return this.m_nestedException; 
    } 
    set 
    { 
        this.m_nestedException = value; 
    } 
} 






/// <summary>
/// Builds the report from the type name, Message, InnerException and NestedException, turning each
/// null into an empty string. With no inner or nested exception, both marker sections are still
/// printed but are empty.
/// </summary>
public override string ToString() 
{
    string result;
    string text;
    if (this.InnerException != null)
    {
        text = this.InnerException.ToString();
    }
    else
    {
        text = string.Empty;
    }
    if (this.NestedException != null)
    {
        result = this.NestedException.ToString();
    }
    else
    {
        result = string.Empty;
    }
    string arg;
    if (this.Message != null)
    {
        arg = this.Message;
    }
    else
    {
        arg = string.Empty;
    }
    object[] args = new object[]{ this.GetType(), arg, text ?? string.Empty, result ?? string.Empty};
    return string.Format(FormatString, args);
}




[SecurityCritical]
public override void GetObjectData(SerializationInfo info, StreamingContext context) 
{
    base.GetObjectData(info, context);
    // Stores the nested exception beside the base data, under the key the serialization
    // constructor reads.
    info.AddValue("NestedException", this.NestedException, typeof(Exception));
}




    }




    internal partial class ShutdownStack : Stack
    {

/// <summary>
/// Assigned before Instance in the static constructor. The private constructor subscribes the
/// handler that locks on it, so the lock object exists before any event can fire.
/// </summary>
private static object s_lock;

/// <summary>
/// The one instance, created by the static constructor.
/// </summary>
internal static ShutdownStack Instance;




[SecurityCritical]
static ShutdownStack() 
{
    s_lock = new object();
    Instance = new ShutdownStack();
}



[SecuritySafeCritical]
private ShutdownStack() : 
        base()
{
    // One handler is used for both events, so OnDomainUnload can be called on DomainUnload and
    // again on ProcessExit.
    EventHandler del = new EventHandler(OnDomainUnload);
    AppDomain.CurrentDomain.DomainUnload += del;
    AppDomain.CurrentDomain.ProcessExit += del;
}




/// <summary>
/// Pops every pushed entry and runs those that are EventHandlers, last pushed first.
/// </summary>
private void OnDomainUnload(object sender, EventArgs e)
{
    // Both events run this same handler. The lock stops the two calls from draining the stack
    // together, and the second call normally finds Count at 0. If a handler throws, the loop ends
    // early and the remaining entries stay on the stack.
    lock (s_lock)
    {
        while (this.Count > 0)
        {
            // Entries that are not EventHandlers are popped and dropped without being run.
            EventHandler handler = this.Pop() as EventHandler;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}




    }

}
