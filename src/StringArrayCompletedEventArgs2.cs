using System;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class StringArrayCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs
{
    private object[] results;

    internal StringArrayCompletedEventArgs2(object[] results, System.Exception exception, bool cancelled, object userState) :
        base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string[] GetResults()
    {
        this.RaiseExceptionIfNecessary();
        return ((string[])(this.results[0]));
    }
}
