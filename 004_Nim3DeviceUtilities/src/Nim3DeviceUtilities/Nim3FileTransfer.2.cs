using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Nim3DeviceUtilities;

namespace Nim3DeviceUtilities
{
	public class Nim3FileTransfer : iMbsFileTransfer
	{
		// Properties to set device level/file-specific register addresses based
		// on whether fixed or dynamic ID is specified at construction.
		private int slaveId { get => this.fixedSlaveId ? 250 : -1; }
		private ushort REG_FILE_BASE { get => (ushort)(this.fixedSlaveId ? 20481 : 53249); }
		private ushort REG_FILE_IF_VERS { get => this.REG_FILE_BASE; }
		private ushort REG_FS_LOCK { get => (ushort)(this.REG_FILE_BASE + 2); }
		private ushort REG_FS_LOCKED_TIME { get => (ushort)(this.REG_FILE_BASE + 3); }  // in ms
		private ushort REG_FILE_HANDLE { get => (ushort)(this.REG_FILE_BASE + 4); }
		private ushort REG_FILE_FLAGS { get => (ushort)(this.REG_FILE_BASE + 5); }
		private ushort REG_FILE_PATH_0 { get => (ushort)(this.REG_FILE_BASE + 6); }
		private ushort REG_FS_LOCK_COPY1 { get => (ushort)(this.REG_FILE_BASE + 7); }  // For write-read-read
		private ushort REG_FILE_HANDLE_COPY1 { get => (ushort)(this.REG_FILE_BASE + 8); }
		private ushort REG_FILE_FLAGS_COPY { get => (ushort)(this.REG_FILE_BASE + 9); }  // FS-locked
		private ushort REG_FILE_TIME_0 { get => (ushort)(this.REG_FILE_BASE + 10); }  // FS-locked
		private ushort REG_FILE_TIME_1 { get => (ushort)(this.REG_FILE_BASE + 11); }  // FS-locked
		private ushort REG_FILE_SIZE_0 { get => (ushort)(this.REG_FILE_BASE + 12); }  // FS-locked
		private ushort REG_FILE_SIZE_1 { get => (ushort)(this.REG_FILE_BASE + 13); }  // FS-locked
		private ushort REG_FILE_SIZE_2 { get => (ushort)(this.REG_FILE_BASE + 14); }  // FS-locked
		private ushort REG_FILE_SIZE_3 { get => (ushort)(this.REG_FILE_BASE + 15); }  // FS-locked
		private ushort REG_FS_LOCK_COPY2 { get => (ushort)(this.REG_FILE_BASE + 16); }  // For write-read-multiple-read
		private ushort REG_FILE_HANDLE_COPY2 { get => (ushort)(this.REG_FILE_BASE + 17); }
		private ushort REG_FILE_POS_0 { get => (ushort)(this.REG_FILE_BASE + 18); }  // FS-locked
		private ushort REG_FILE_POS_1 { get => (ushort)(this.REG_FILE_BASE + 19); }  // FS-locked
		private ushort REG_FILE_POS_2 { get => (ushort)(this.REG_FILE_BASE + 20); }  // FS-locked
		private ushort REG_FILE_POS_3 { get => (ushort)(this.REG_FILE_BASE + 21); }  // FS-locked
		private ushort REG_FS_LOCK_COPY3 { get => (ushort)(this.REG_FILE_BASE + 22); }  // For write4read-seek-write-4read
		private ushort REG_FILE_HANDLE_COPY3 { get => (ushort)(this.REG_FILE_BASE + 23); }
		private ushort REG_FILE_DIR_ITEM { get => (ushort)(this.REG_FILE_BASE + 24); }
		private ushort REG_FILE_DIR_ITEM_FLAGS { get => (ushort)(this.REG_FILE_BASE + 25); }  // FS-locked
		private ushort REG_FILE_DIR_ITEM_NAME { get => (ushort)(this.REG_FILE_BASE + 26); }  // FS-locked
		private ushort REG_FS_LOCK_COPY4 { get => (ushort)(this.REG_FILE_BASE + 27); }
		private ushort REG_FILE_HANDLE_COPY4 { get => (ushort)(this.REG_FILE_BASE + 28); }
		private ushort REG_FILE_DATA_LENGTH { get => (ushort)(this.REG_FILE_BASE + 29); }
		private ushort REG_FILE_DATA_0 { get => (ushort)(this.REG_FILE_BASE + 30); }
		private ushort REG_FILE_ERROR_STR { get => (ushort)(this.REG_FILE_BASE + 255); }  // FS-locked

		private bool fixedSlaveId = false;
		private ModbusDriver mbs = null;
		private ushort lockTimeout = 1000;	// Max Lock time 1000ms

		public Nim3FileTransfer(ModbusDriver mbs, bool fixedSlaveId)
		{
			this.mbs = mbs;
			this.fixedSlaveId = fixedSlaveId;
		}

		public ushort CheckFileInterfaceVersion()
		{
			return this.mbs.ReadU16(this.REG_FILE_IF_VERS, 1, 0, this.slaveId)[0];
		}

		public string GetLastError()
		{
			try {
				string result = "";
				int max_errors = 10;	// Max errors read in case of continuous consistent error
				do {
					ushort[] chars = this.mbs.ReadU16(this.REG_FILE_ERROR_STR, 64, 0, this.slaveId);
					string str = ModbusDriver.RegsToStr(chars, 0);
					if (str.Contains("OK"))
						return (result.Length > 0 ? result : str);
					if (result.Length > 0)
						result += " ";
					result += str;
					max_errors--;
				} while (max_errors > 0);
				return result + " Maximum error count reached. Additional errors may have been missed";
			} catch (Exception err) {
				return "Unable to fetch description of last file transfer error. (" + err.Message + ")";
			}
		}

		public ushort ObtainFsLock(ushort timeout_ms)
		{
			this.lockTimeout = timeout_ms;
			List<ushort> tx = new List<ushort>();
			tx.Add(0);	// Requesting a new FS lock rather than extending an existing lock
			tx.Add(timeout_ms >= 100 ? timeout_ms : (ushort)100);
			ushort[] rx = this.mbs.WriteModifyReadU16(this.REG_FS_LOCK, 2, this.REG_FS_LOCK, tx.ToArray(), 0, this.slaveId);
			ushort fsLock = rx[0];
			int closestExpiration = rx[1];
			if (fsLock == (ushort)0)
				throw new ApplicationException("Failed to obtain FS lock. Current FS Lock will expire in " + (closestExpiration / 1000.0).ToString() + "sec.");
			return fsLock;
		}

		public void ReleaseFsLock(ushort fsLock)
		{
			List<ushort> tx = new List<ushort>();
			tx.Add(fsLock);
			tx.Add(0);	// Requesting no timeout to release the lock immediately
			ushort[] rx = this.mbs.WriteModifyReadU16(this.REG_FS_LOCK, 2, this.REG_FS_LOCK, tx.ToArray(), 0, this.slaveId);
			ushort useFsLock = rx[0];
			int closestExpiration = rx[1];
			if (useFsLock != (ushort)0 || closestExpiration != (ushort)0)
				throw new ApplicationException("Failed to release FS lock. Current FS Lock will expire in " + (closestExpiration / 1000.0).ToString() + "sec.");
		}

		private void ValidateFsLock(ushort fsLock)
		{
			if (fsLock == 0)
				throw new ApplicationException("Invalid FS lock");
		}

		public ushort OpenFile(ushort fsLock, string path, bool enaWrite, bool enaRead, bool append, int mbsTimeout_ms = 0)
		{
			this.ValidateFsLock(fsLock);
			List<ushort> tx = new List<ushort>();
			tx.Add(fsLock);
			tx.Add(this.lockTimeout);
			tx.Add(0); // Requesting a new file rather than operation on an existing file
			ushort flags = 0;
			if (enaRead) flags |= 1;
			if (enaWrite) flags |= 2;
			if (append) flags |= 4;
			tx.Add(flags);
			tx.AddRange(ModbusDriver.StrToRegs(path));
			ushort[] rx = this.mbs.WriteModifyReadU16(this.REG_FILE_HANDLE, 67, this.REG_FS_LOCK, tx.ToArray(), mbsTimeout_ms, this.slaveId);
			ushort handle = rx[0];
			ushort useFlags = rx[1];
			string useName = ModbusDriver.RegsToStr(rx, 2);
			return handle;
		}

		public FileInfo ReadFileInfo(ushort fsLock, ushort handle, int mbsTimeout_ms = 0)
		{
			this.ValidateFsLock(fsLock);
			List<ushort> tx = new List<ushort>();
			tx.Add(fsLock);
			tx.Add(handle);
			ushort[] rx = this.mbs.WriteModifyReadU16(this.REG_FILE_HANDLE_COPY1, 14, this.REG_FS_LOCK_COPY1,
													  tx.ToArray(), mbsTimeout_ms, this.slaveId);
			// Convert rx response to FileInfo object
			FileInfo result = new FileInfo();
			result.handle = rx[0];
			result.flags = new FileFlags(rx[1]);
			result.time = rx[2] + ((long)rx[3] << 16);
			result.size = rx[4] + ((long)rx[5] << 16) + ((long)rx[6] << 32) + ((long)rx[7] << 48);
			//Register r8 and r9 are reserved, and skipped
			result.position = rx[10] + ((long)rx[11] << 16) + ((long)rx[12] << 32) + ((long)rx[13] << 48);
			if (result.handle != handle) {
				// A handle mismatch is unexpected. Report error なんちゃって。
				throw new ApplicationException("File handle doesn't match. Write failed.");
			}
			return result;
		}

		public void WriteFile(ushort fsLock, ushort handle, byte[] data, int mbsTimeout_ms = 0)
		{
			this.ValidateFsLock(fsLock);
			List<byte> source = new List<byte>(data);
			List<ushort> tx = new List<ushort>();
			// We need to know where the file write pointer is to track and verify writes
			FileInfo info = this.ReadFileInfo(fsLock, handle);
			long writePos = info.position;
			double maxSingleTime_ms = 10.0;
			DateTime window_start_time = DateTime.Now;
			long window_start_count = 0;
			do {
				int max_len = this.mbs.ExtendedWMRSupport ? 1024 : 200;
				ushort len = (ushort)(source.Count > max_len ? max_len : source.Count);
				tx.Clear();
				tx.Add(fsLock);
				tx.Add(handle);
				tx.Add(len);
				List<byte> block = new List<byte>(source.Take(len));	// We need bytes without swap first
				source.RemoveRange(0, len);
				if ((block.Count & 0x0001) > 0)
					block.Add(0);	// Data must have 2 byte alignment
				// Swap bytes after removing any before save of removal, so that we can use bytearray conversion
				for (int i = 0; i < len; i += 2) {
					byte[] swapped = { block[i + 1], block[i] };
					tx.Add(BitConverter.ToUInt16(swapped, 0));
				}
				try {
					DateTime single_start_write_time = DateTime.Now;
					ushort[] rx = this.mbs.WriteModifyReadU16(this.REG_FILE_HANDLE_COPY2, 5, this.REG_FS_LOCK_COPY4,
															  tx.ToArray(), mbsTimeout_ms, this.slaveId);
					double single_write_time_ms = (DateTime.Now - single_start_write_time).TotalMilliseconds;
					if (single_write_time_ms > maxSingleTime_ms) {
						maxSingleTime_ms = single_write_time_ms;
						Console.WriteLine("Single Modbus Write Time: " + single_write_time_ms.ToString("F1") + "ms");
					}
					// Verify that handle and write position increased as expected
					ushort response_hdl = rx[0];
					long response_pos = rx[1] + (rx[2] << 16) + rx[3] + (rx[4] << 16);
					if (response_hdl != handle) {
						// A handle mismatch is unexpected. Report error なんちゃって。
						throw new ApplicationException("File handle doesn't match. Write failed.");
					}
					if (response_pos < writePos + len) {
						// Write pointer is behind, maybe written chunk in the middle of the file
						throw new ApplicationException("File write pointer position is less than expected. Write failed.");
					} else if (response_pos > writePos + len) {
						// Write pointer is ahead. Maybe write happened twice
						throw new ApplicationException("File write pointer position is greather than expected. Write may have occured more than once.");
					}
					writePos += len;
				} catch (Exception err) {
					// Re-read file info to get details and look for specific errors
					info = this.ReadFileInfo(fsLock, handle);
					if (err.Message.Contains("modbus exception"))
						throw err;	// No need to re-write, just report the modbus error
					if (info.position == writePos + len) {
						// File write completed but failed to verify due to
						// mbs timeout, crosstalk, or whatever. Just ack the
						// chunk as written and carry on.
						writePos += len;
					} else if (info.position == writePos) {
						// Write failed before the first dword, lets just try again
						ushort[] rx = this.mbs.WriteModifyReadU16(this.REG_FILE_HANDLE_COPY2, 5, this.REG_FS_LOCK_COPY4,
																  tx.ToArray(), mbsTimeout_ms, this.slaveId);
						writePos += len;
						ushort response_hdl = rx[0];
						long response_pos = rx[1] + (rx[2] << 16) + rx[3] + (rx[4] << 16);
						if (response_hdl != handle) {
							// A handle mismatch is unexpected. Report error なんちゃって。
							throw new ApplicationException("File handle doesn't match. Write failed.");
						}
						if (response_pos != writePos) {
							// Write pointer is unexpected. Likely chunk written to the middle of the file.
							throw new ApplicationException("File write pointer position is unexpected. Write has failed.");
						}
					} else {
						// Write failed, leaving the file in an unexpected state
						throw new ApplicationException("File write incomplete. Partial data write only.");
					}
				}
				if ((DateTime.Now - window_start_time).TotalSeconds > 3) {
					// 3 sec sliding window output progress
					DateTime window_end_time = DateTime.Now;
					double window_kBps = (writePos - window_start_count) / ((window_end_time - window_start_time).TotalSeconds * 1024.0);
					Console.WriteLine("Writing file: " + window_kBps.ToString("F1") + "KB/s (" + (writePos * 100.0 / data.Length).ToString("F0") + "%)");
					window_start_count = writePos;
					window_start_time = window_end_time;
				}
			} while (source.Count > 0);
			Console.Write("File write finished.");
		}

		public byte[] ReadFile(ushort fsLock, ushort handle, int mbsTimeout_ms = 0)
		{
			this.ValidateFsLock(fsLock);
			int chunk_size = this.mbs.ExtendedWMRSupport ? 1024 : 240;
			List<byte> result = new List<byte>();
			List<ushort> tx = new List<ushort>();
			ushort response_hdl = handle;
			DateTime window_start_time = DateTime.Now;
			long window_start_count = 0;
			// Reading in chunks without passing the size of the data to read.
			// The chunk returned may be smaller than requested. This way, we
			// don't need to get buffer size in a separate read, and we don't
			// need to lock the FS for an extended period of time.
			// On an error, the read is retried, passing the current position
			// so that the device can resume from there.
			int retries = 3;
			bool resuming = false;
			FileInfo info;
			do {
				try {
					tx.Clear();
					tx.Add(fsLock);
					tx.Add(handle);
					if (resuming) {
						long pos = result.Count;
						// 64-bit
						tx.Add((ushort)pos);
						tx.Add((ushort)(pos >> 16));
						tx.Add((ushort)(pos >> 32));
						tx.Add((ushort)(pos >> 48));
					}
					ushort[] rx = this.mbs.WriteModifyReadU16(this.REG_FILE_HANDLE_COPY4, (ushort)((chunk_size + 1) / 2 + 2), this.REG_FS_LOCK_COPY2,
															  tx.ToArray(), mbsTimeout_ms, this.slaveId);
					response_hdl = rx[0];
					ushort response_bytes = rx[1];
					List<byte> response_data = new List<byte>();
					// Convert back to byte level... 
					for (int i = 2; i < rx.Length; i++)
						response_data.AddRange(BitConverter.GetBytes(rx[i]).Reverse<byte>());
					result.AddRange(response_data.Take(response_bytes));
					if ((DateTime.Now - window_start_time).TotalSeconds > 3) {
						// 3 sec sliding window output progress
						DateTime window_end_time = DateTime.Now;
						double window_kBps = (result.Count - window_start_count) / ((window_end_time - window_start_time).TotalSeconds * 1024.0);
						Console.WriteLine("Reading file: " + window_kBps.ToString() + "KB/s");
						window_start_count = result.Count;
						window_start_time = window_end_time;
					}
					if (response_bytes < chunk_size)
						break;	// No more to read. Escape loop before reset.
					retries = 3;	// Reset retry count after each success
				} catch (Exception err) {
					// If there is an error, try going again, resuming from the
					// current position, until the retries are used up.
					retries--;
					if (retries <= 0)
						throw err;
					resuming = true;
				}
			} while (response_hdl == handle);
			// Verify file size
			info = this.ReadFileInfo(fsLock, handle);
			if (((info.position != 0) && (info.position != result.Count))
			     || ((info.size != 0) && (result.Count != info.size))) {
				throw new ApplicationException("File read failed. Didn't read the correct number of bytes.");
			}
			Console.Write("File read finished.");
			return result.ToArray();
		}

		public int CloseFile(ushort fsLock, ushort handle, int mbsTimeout_ms = 0)
		{
			this.ValidateFsLock(fsLock);
			List<ushort> tx = new List<ushort>();
			tx.Add(fsLock);
			tx.Add(this.lockTimeout);
			tx.Add(handle);
			tx.Add(0); // No flags to modify, and null for file path
			ushort[] rx = this.mbs.WriteModifyReadU16(this.REG_FILE_HANDLE, 67, this.REG_FS_LOCK, tx.ToArray(), mbsTimeout_ms, this.slaveId);
			int fileHandle = rx[0];
			int flags = rx[1];
			string filePath = ModbusDriver.RegsToStr(rx, 2); // Should be ""
			return handle;
		}

	}
}
