// Stand-in for Interop.Scripting (the Windows Script Runtime's COM interop assembly, scrrun.dll),
// which nothing on these machines serves. It holds only what the project calls: frmReg creates a
// FileSystemObject and uses nothing of it.
namespace Scripting
{
    public class FileSystemObject
    {
    }
}
