/*
 * Declares the callbacks for student export and import progress and the enums that choose how
 * exports are grouped. Export callbacks receive only a count or error text, while import callbacks
 * take a sender and an event object. Only ExportClassStyle offers a no-grouping choice, ECS_NONE.
 */
using System;

namespace Student
{
    public delegate void ExportingEventHandler(int ExportCount);
    public delegate void ExportOverEventHandler(int ExportCount);    
    public enum ExportPackageClassStyle
    {
        EPCS_COLLEGE,
        EPCS_FACULTY,
        EPCS_CLASS,
        EPCS_COURSENO,
        EPCS_CTEACHER,
        EPCS_PAPERNUM,
    }
    public enum ExportClassStyle
    {
        ECS_NONE,
        ECS_COLLEGE,
        ECS_FACULTY,
        ECS_CLASS,
        ECS_COURSENO,
        ECS_COURSENAME,
        ECS_CTEACHER,
    }
    public delegate void ExportErrorEventHadler(String ErrorInfo);
    public delegate void InportingEventHadler(object sender, InportingEvent e);
    public delegate void InportErrorEventHadler(object sender, InportErrorEvent e);
    public delegate void BeforeInportEventHadler(object sender, BeforeInportEvent e);
    public delegate void BeforeExportEventHadler(int ExportCount);
    public enum InportExportStudentSameNumberState
    {
        None,ToCover
    }
}
