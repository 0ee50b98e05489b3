/*
 * Event data carrying error text, which starts as an empty string rather than null.
 */
using System;

namespace Session
{
    public class InportErrorEvent : EventArgs
    {
        //错误内容
        public string ErrorInfo="";
    }
}
