/*
 * Marker interfaces, one for each kind of editor, each with no members.
 */
namespace ppcdebugger
{
    public interface IPpcbasicFileEditor { }
    public interface IBreakPointEditor { }
    public interface ICallStackEditor { }
    public interface IIncludedFilesEditor { }
    public interface IOutPutMessageEditor { }
    public interface IVariableTreeEditor { }
}
