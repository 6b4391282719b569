using System;
using System.Net.Security;
using System.Linq;

namespace Nim3DeviceUtilities
{
    // FileInterface defines the Modbus supervisory interface for file transfer to Nim3D modules supporting fileinterface MBS
    // server.
    // Extended for "Uploader", a file-system server variant which only support writing.
    // When a module with FileInterface supports multiple file systems, this interface class is being reused for each
    // filesystem, assigning a different-slave-ID for each file system configured.
    // Class may implement several sub-interfaces for different device types or firmware versions which may have different
    // functionality, behaviour or limits.
    public interface iMbsFileTransfer
    {
        /// <summary>
        /// Checks registers required for File-Transfer Interface are present and are valid.
        /// Evaluate return type of each register:
        /// - 0: ILLEGAL DATA VALUE: File Transfer Interface not present, or not valid interface version
        /// - 1: MODULE TEMPORARILY OUT OF SERVICE: Default after power-on or after reset 
        /// - 2: Ready
        /// </summary>
        /// <returns>Returns Interface Test Version number on success, 0 on failure. Also CompilationYYMMDD of the firmware
        /// is saved.</returns>
        ushort CheckFileInterfaceVersion();

        /// <summary>
        /// Returns last error string, if method returned fail/error.
        /// Value is cleared on successfull calls.
        /// </summary>
        /// <returns>MODBUS Exception description or last error.</returns>
        string GetLastError();

        /// <summary>
        /// Obtains lock mutex on file system, allowing safe multi-register operations during flash writing.
        /// Value higher-than-supported may cause read-error. In such case, immediate consequtive retry should be attempted
        /// to create a new lock for highest time.
        /// Lock time-out is started when file system is unlocked and WatchDog timeout requires polling of status registers
        /// at the rate specified or faster.
        /// </summary>
        /// <param name="lockTime_ms">Lock time-out in milliseconds</param>
        /// <returns>
        /// 0: Failed to obtain lock, try later
        /// Other: MBS-Lock number for future API calls and subsequent unlock.
        /// Notice: Returned value may be limited to lowest Lock-Timer supported on the module.
        /// </returns>
        ushort ObtainFsLock( ushort lockTime_ms );

        /// <summary>
        /// Release obtained file system lock, if any.
        /// ExecError() may return an error if file system had already timed out the lock.
        /// </summary>
        void ReleaseFsLock( ushort fsLock );

        /// <summary>
        /// Opens a file for read and/or writing (or read-and-write), creating a new file (or overwritting existing file when possible).
        /// Setting enaWrite to false will open read-only such that existing files are not overwritten.
        /// Notice that multi-protocol devices (e.g. Modbus + HTTP server combined with file-system) can maintain a "session" 
        /// for each protocol, and thus a file has been locked by the session which opened the file.
        /// 
        /// </summary>
        /// <param name="fsLock">0: Open file without lock. Error may occur if writing with too-long consecutive commands while file-system is busy.
        /// Other: Open file within lock. Error returned if lock-mutex value is wrong. </param>
        /// <param name="path">Absolute path of file e.g. "/uca/data",
        /// User code should use "/" as delimiter when constructing path-string to allow portability to future FW versions which may have /usr/local/data</param>
        /// <param name="enaWrite">False: Read-only, True: Overwrites existing file (when possible due to path permission) or creates new file.</param>
        /// <param name="enaRead">False: Write-only, True: Allow reading at same time.</param>
        /// <param name="append">True &amp; enaWrite &amp; !readonly: Appends any written data to end of file.</param>
        /// <returns>Returns file handle (integer 1-65535).
        /// Throws exception if Modbus fails or parameters are invalid, and caller code should not perform error checking.
        /// Notice: Returned value may be limited to lowest number of handlers supported on the module.
        /// </returns>
        ushort OpenFile( ushort fsLock, string path, bool enaWrite, bool enaRead, bool append, int mbsTimeout_ms = 0 );

        /// <summary>
        /// Return interesting parameters about a file.
        /// </summary>
        /// <param name="fsLock">0: Obtain file info without lock (not locked to any other file)
        /// Other: Read file info while file is opened.</param>
        FileInfo ReadFileInfo( ushort fsLock, ushort handle, int mbsTimeout_ms = 0 );

        /// <summary>
        /// Writes file data.
        /// Requirements: Writing is done at successively larger locations from start of file. Chunks may overlap previously written locations,
        ///            but should not leave holes.
        /// </summary>
        /// <param name="fsLock">0: File-system locked without check, using previously opened file via CurrentFileHandle.
        /// Other: Need valid match with associated file, and will lock file-lock-mutex to end of file-session.</param>
        /// <param name="handle">Valid file handle should match that obtained by OpenFile().</param>
        /// <param name="data">Data to write, up-to file-interface specific buffer-size (e.g. Uploader 128-bytes, FileSystem 256-bytes, depending on firmware).</param>
        void WriteFile( ushort fsLock, ushort handle, byte[] data, int mbsTimeout_ms = 0 );

        /// <summary>
        /// Reads file from open file.
        /// </summary>
        /// <param name="fsLock">0: File-system locked without check, using previously opened file via CurrentFileHandle.
        /// Other: Need valid match with associated file, or no action.</param>
        /// <param name="handle">Valid file handle should match that obtained by OpenFile().</param>
        byte[] ReadFile( ushort fsLock, ushort handle, int mbsTimeout_ms = 0 );

        /// <summary>
        /// Closes open file (if any is open) for current file-system.
        /// If an error has occured, but display drivers which do not follow guidelines on "last-error presentation before next call"
        /// can attempt to re-read the last error by repeating a CloseFile() (must be repeated even in case of Open fail, to not having state
        /// move into busy which may provide state-machine synchronization issues later).
        /// </summary>
        /// <returns>0: Success
        /// Other: Returns error code matching file-info "Last File Error" register. Only the MBS protocol returns error-codes as function-return value, and
        /// other protocols may implement the additional MBS-"file info" registers instead.
        /// </returns>
        int CloseFile( ushort fsLock, ushort handle, int mbsTimeout_ms = 0 );
    }
}
