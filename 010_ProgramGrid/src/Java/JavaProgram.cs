namespace ProgramGrid.Java
{
    /// <summary>
    /// Java 程题: Java marks its blanks and errors with the same /*…FILL…*/ and /*…ERROR…*/
    /// comments as C, so CProgram's GridFill and GridError grade it.
    /// </summary>
    public class JavaProgram : CLanguage.CProgram
    {
    }
}
