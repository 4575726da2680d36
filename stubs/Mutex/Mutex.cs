// Stand-in for the Windows named mutex (System.Threading.Mutex with a name) that Program.Main uses to
// refuse a second start. Mono keeps named mutexes inside one process, so a second ais1 would not see
// the first. This one takes an advisory lock (lockf) on a file of that name in the temp folder; the
// system frees it when the process ends. Only the members the code calls are here.
using System.IO;
using Mono.Unix.Native;

namespace System.Threading
{
    /// <summary>名前付きミューテックス（プロセス間）</summary>
    public class Mutex
    {
        private readonly string _path;
        private int _fd = -1;

        public Mutex(bool initiallyOwned, string name)
        {
            _path = Path.Combine(Path.GetTempPath(), name + ".lock");
        }

        /// <summary>ロックを取れたらtrue（待たない）</summary>
        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            if (_fd < 0)
            {
                _fd = Syscall.open(_path, OpenFlags.O_CREAT | OpenFlags.O_RDWR, FilePermissions.DEFFILEMODE);
            }
            return _fd >= 0 && Syscall.lockf(_fd, LockfCommand.F_TLOCK, 0) == 0;
        }
    }
}
