/*
 * Keeps a list of rows of type T in memory and stores it in one file as an XML-serialized List<T>.
 * XMLDataTable holds the rows and the table settings, and hands all file work to DataFile<T>.
 * Callers must call Init before Load, Save or any other file operation, because DataFile<T> gets
 * its paths only there. Save encrypts the rows, has DataFile<T>.Save write them through a .tmp
 * file with retries, decrypts them again and may archive the file once it reaches a size limit.
 * Load reads through DataFile<T>.Load, which retries until it gets a list, and then decrypts the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Alphaleonis.Win32.Filesystem;
using FenriVo.Toolbox;
using System.IO;
using File = Alphaleonis.Win32.Filesystem.File;
using Directory = Alphaleonis.Win32.Filesystem.Directory;
using Path = Alphaleonis.Win32.Filesystem.Path;


#region Data Classes
namespace FenriVo.DataFiles
{

	public class SearchResult
	{
		public bool Found;
		public string MatchedOn;
		public DateTime PK;
	}

	public class RowResult
	{
		public bool Success;
		public string Response;
	}

	/// <summary>
	/// T must implement IXMLDataRow&lt;T&gt;, which supplies the key match and the encryption calls
	/// used here.
	/// </summary>
	public class XMLDataTable<T> where T : IXMLDataRow<T>
	{
		/// <summary>
		/// Raised after Save has moved a full file aside, reloaded and cleared old archives.
		/// </summary>
		public event MethodInvoker FileArchived;

		/// <summary>
		/// Load assigns a new list here each time, so a reference a caller keeps can go stale after
		/// a Load.
		/// </summary>
		public List<T> Rows;

		private DataFile<T> dataFile = new DataFile<T>();
		/// <summary>
		/// Key of the latest Find, FindIndex or Delete call; Match reads it, so it must be set
		/// before Rows is searched.
		/// </summary>
		string PKFieldValue;
		/// <summary>
		/// Size threshold in bytes; 0 or less turns archiving off.
		/// </summary>
		int ArchiveOnSizeBytes;
		/// <summary>
		/// Passed to CLD.ClearOldDateStampFiles as the age limit for archived XML files.
		/// </summary>
		int ArchiveAgeLimitDays;

		public XMLDataTable()
		{
			Rows = new List<T>();
		}

		/// <summary>
		/// Init with no archiving, since both limits are 0.
		/// </summary>
		public void Init(string OutputPathAndFilename)
		{
			Init(OutputPathAndFilename, 0, 0);
		}

		public void Init(string OutputPathAndFilename, int ArchiveOnSizeBytes, int ArchiveAgeLimitDays)
		{
			// The directory part is used to create the folder and to clear archives.
			dataFile.OutputPath = Path.GetDirectoryName(OutputPathAndFilename);
			dataFile.OutputPathAndFilename = OutputPathAndFilename;
			this.ArchiveOnSizeBytes = ArchiveOnSizeBytes;
			this.ArchiveAgeLimitDays = ArchiveAgeLimitDays;
		}

		public bool DeleteFile()
		{
			return dataFile.DeleteFile();
		}

		/// <summary>
		/// AutoMakeBackupIfCorrupted decides what happens when the XML can't be deserialized: back
		/// up and delete the file, or show the error and start with an empty list.
		/// </summary>
		public void Load(bool AutoMakeBackupIfCorrupted = true)
		{
			// A null result becomes an empty list below.
			Rows = dataFile.Load(AutoMakeBackupIfCorrupted);
			if (Rows == null)
			{
				Rows = new List<T>();
			}
			else
			{
				// Decrypts row by row and stops at the first row whose RecordSetUsesEncryption
				// returns false; an empty list decrypts nothing.
				foreach (T rec in Rows)
				{
					if (rec.RecordSetUsesEncryption())
					{
						rec.Decrypt();
					}
					else
					{
						break;
					}
				}
			}
		}

		public void Save()
		{
			// Rows are encrypted in place just before serializing, with the same
			// stop-at-first-false rule as Load.
			foreach(T rec in Rows)
			{
				if (rec.RecordSetUsesEncryption())
				{
					rec.Encrypt();
				}
				else
				{
					break;
				}
			}
			SavedFileInfo savedFileInfo = dataFile.Save(Rows);
			// Decrypting again keeps the in-memory rows readable after the save.
			foreach (T rec in Rows)
			{
				if (rec.RecordSetUsesEncryption())
				{
					rec.Decrypt();
				}
				else
				{
					break;
				}
			}
			// Archiving runs only when a size limit was given to Init.
			if (ArchiveOnSizeBytes > 0)
			{
				ArchiveFile(savedFileInfo);
			}
		}

		private void ArchiveFile(SavedFileInfo savedFileInfo)
		{
			// Example: with ArchiveOnSizeBytes 1000000 and a saved size of 1200000, the file is
			// moved to the date-stamped name from CLD.MakeDateStampFilename.
			if (savedFileInfo.SizeBytes >= ArchiveOnSizeBytes)
			{
				string NewFilename = CLD.MakeDateStampFilename(dataFile.OutputPathAndFilename, false);

				Alphaleonis.Win32.Filesystem.File.Move(dataFile.OutputPathAndFilename, NewFilename);
				// After the move no file is left at the old path, so Load(false) sets Rows to an
				// empty list and the next Save starts a new file.
				Load(false);
				ClearOldArchives();
				FileArchived?.Invoke();
			}
		}

		private void ClearOldArchives()
		{
			CLD.ClearOldDateStampFiles(dataFile.OutputPath, ArchiveAgeLimitDays, "XML");
		}

		/// <summary>
		/// Copies the data file to the name from CLD.MakeBackupFilenameWithPath, creating that
		/// folder if needed. It then clears XML date-stamp files older than 366 days there. Returns
		/// true even when there is no file to copy, and false after showing an error.
		/// </summary>
		public bool BackupFile()
		{
			// keep the file for a year - make one per day max
			try
			{
				if (File.Exists(dataFile.OutputPathAndFilename))
				{
					string Filename = CLD.MakeBackupFilenameWithPath(dataFile.OutputPathAndFilename, false);
					string Path = Alphaleonis.Win32.Filesystem.Path.GetDirectoryName(Filename);
					if (!Directory.Exists(Path))
					{
						Directory.CreateDirectory(Path);
					}
					// Overwrite is true, so a backup with the same name replaces the earlier one.
					File.Copy(dataFile.OutputPathAndFilename, Filename, true);
					CLD.ClearOldDateStampFiles(Path, 366, "XML");
				}
				return true;
			}
			catch(Exception ex)
			{
				Errors.err.MessageBox("Unable to make backup file.", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// LoadFirst reloads from disk before adding, which discards unsaved changes in Rows.
		/// </summary>
		public void AddRow(T Row, bool ImmediateSave, bool LoadFirst)
		{
			if (LoadFirst)
			{
				Load();
			}
			Rows.Add(Row);
			if (ImmediateSave)
			{
				Save();
			}
		}

		public void Delete(string PKFieldValue, bool ImmediateSave, bool LoadFirst)
		{
			this.PKFieldValue = PKFieldValue;
			if (LoadFirst)
			{
				Load();
			}
			// Removes every row whose key matches, not only the first.
			Rows.RemoveAll(Match);
			if (ImmediateSave)
			{
				Save();
			}
		}

		private bool Match(T Row)
		{
			return Row.PKMatch(PKFieldValue);
		}

		public T Find(string PKFieldValue, bool LoadFirst)
		{
			this.PKFieldValue = PKFieldValue;
			if (LoadFirst)
			{
				Load();
			}
			// Returns the first match, or default(T) when no row matches.
			return Rows.Find(Match);
		}

		public int FindIndex(string PKFieldValue, bool LoadFirst)
		{
			this.PKFieldValue = PKFieldValue;
			if (LoadFirst)
			{
				Load();
			}
			// Returns -1 when no row matches.
			return Rows.FindIndex(Match);
		}
	}

	/// <summary>
	/// Does the file I/O for XMLDataTable; Init sets its paths, and Save and Load retry until they
	/// get a usable result.
	/// </summary>
	internal class DataFile<T> where T : IXMLDataRow<T>
	{
		public string OutputPath;
		public string OutputPathAndFilename;

		/// <summary>
		/// True when the file is gone or was never there; false after showing the error.
		/// </summary>
		internal bool DeleteFile()
		{
			try
			{
				if (File.Exists(OutputPathAndFilename))
				{
					File.Delete(OutputPathAndFilename);
				}
				return true;
			}
			catch (Exception ex)
			{
				Errors.err.MessageBox("Unable to Delete File <" + OutputPathAndFilename + ">", ex.Message);
				return false;
			}
		}

		internal SavedFileInfo Save(List<T> Rows)
		{
			SavedFileInfo savedFileInfo = SaveTry(Rows);
			int WaitIteration = 0;
			// Retries every 50 ms until a save succeeds or is aborted; a Failed state, for example
			// a locked file, is retried for about 5 seconds, then its error is shown and the save
			// given up, leaving the file as it was.
			while (savedFileInfo.State != SavedFileInfoState.OK)
			{
				System.Threading.Thread.Sleep(50);
				savedFileInfo = SaveTry(Rows);
				if (savedFileInfo.State == SavedFileInfoState.Aborted)
				{
					break;
				}
				if (savedFileInfo.State == SavedFileInfoState.Failed && ++WaitIteration == 100)
				{
					Errors.err.MessageBox("Unable to save data file <" + OutputPathAndFilename + ">", savedFileInfo.ErrorMessage);
					break;
				}
			}
			// After an abort or a give-up, State is not OK and SizeBytes stays 0, so ArchiveFile's
			// size check can't pass.
			return savedFileInfo;
		}
		internal SavedFileInfo SaveTry(List<T> Rows)
		{
			SavedFileInfo savedFileInfo = new SavedFileInfo();
			// The temporary file sits beside the target, named as the target with .tmp appended.
			string TempOutputPathAndFilename = OutputPathAndFilename + ".tmp";
			try
			{
				if (!Directory.Exists(OutputPath))
				{
					Directory.CreateDirectory(OutputPath);
				}
				// Opening the target with FileMode.OpenOrCreate makes sure it exists without emptying
				// it, then the serialized list goes to the .tmp file, whose length is reported as
				// the size; a failed write leaves the target as it was.
				using (FileStream f = new FileStream(OutputPathAndFilename, FileMode.OpenOrCreate))
				{
					using (FileStream fs = new FileStream(TempOutputPathAndFilename, FileMode.Create))
					{
						XmlSerializer s = new XmlSerializer(typeof(List<T>));
						s.Serialize(fs, Rows);
						savedFileInfo.SizeBytes = fs.Length;
					}
				}
				// The old target is deleted first so the .tmp file can take its name.
				if (File.Exists(OutputPathAndFilename))
				{
					File.Delete(OutputPathAndFilename);
					File.Move(TempOutputPathAndFilename, OutputPathAndFilename);
				}
				savedFileInfo.State = SavedFileInfoState.OK;
				return savedFileInfo;
			}
			catch (DirectoryNotFoundException ex)
			{
				Errors.err.MessageBox("Unrecoverable Data File Error.", ex.Message);
				savedFileInfo.State = SavedFileInfoState.Aborted;
				return savedFileInfo;
			}
			catch (Exception ex)
			{
				savedFileInfo.State = SavedFileInfoState.Failed;
				savedFileInfo.ErrorMessage = ex.Message;
				return savedFileInfo;
			}
		}

		internal List<T> Load(bool AutoMakeBackupIfCorrupted)
		{
			List<T> Rows;
			int WaitIteration = 0;
			// Keeps retrying every 50 ms while LoadTry returns null; WaitIteration counts tries so
			// that an unexpected error is shown every 100 tries.
			do
			{
				Rows = LoadTry(AutoMakeBackupIfCorrupted, WaitIteration);
				// The sleep follows every try, even a successful one, so each load takes at least
				// 50 ms.
				System.Threading.Thread.Sleep(50);
				WaitIteration++;
			} while (Rows == null);
			return Rows;
		}

		/// <summary>
		/// Returns a list when the file is read or absent, and null to make Load try again.
		/// </summary>
		private List<T> LoadTry(bool AutoMakeBackupIfCorrupted, int WaitIteration)
		{
			try
			{
				if (!Directory.Exists(OutputPath))
				{
					Directory.CreateDirectory(OutputPath);
				}
				if (File.Exists(OutputPathAndFilename))
				{
					using (FileStream fs = new FileStream(OutputPathAndFilename, FileMode.Open))
					{
						XmlSerializer s = new XmlSerializer(typeof(List<T>));
						return (List<T>)s.Deserialize(fs);
					}
				}
				else
				{
					// A missing file counts as an empty table, not an error.
					return new List<T>();
				}
			}
			catch (UnauthorizedAccessException ex)
			{
				Errors.err.MessageBoxWarning("Unable to access [" + OutputPathAndFilename + "]. This looks like a security rights issue. Please check that normal 'Users' (non-administrators) can access this location and file with Read/Write Access. Error is: " + ex.Message);
				// Yes returns null so Load tries again; on No the user is told the application
				// will close, and anything but OK there also returns null and retries.
				if (Errors.err.MessageBoxContinueYesNo("Try again after correcting?") == DialogResult.No)
				{
					if (Errors.err.MessageBoxContinue("Application will now close.") == DialogResult.OK)
					{
						Environment.Exit(0);
						return null;
					}
					else
					{
						return null;
					}
				}
				else
				{
					return null;
				}
			}
			catch (FileLoadException ex)
			{
				Errors.err.MessageBoxWarning("Unable to access file. Application has to close. Please send this error message to FenriVo Support: " + ex.Message);
				Environment.Exit(0);
				return null;
			}
			catch (InvalidOperationException ex)
			{
				//e.g. InvalidOperationException When the table design changes (e.g. new column added) XML needs to be reformed - either by user deleting file or programmatically - here
				if (AutoMakeBackupIfCorrupted)
				{
					Errors.err.MessageBoxWarning(("Unfortunately, the XML Schema has changed or been corrupted and cannot be converted/loaded. A backup has been made under [ProgramData] and a new data file created. Please contact FenriVo Support if you have any further queries. The Error Message is:") + ex.Message);
					try
					{
						string BackupFilename = CLD.MakeBackupFilename(OutputPathAndFilename, false);
						File.Copy(OutputPathAndFilename, BackupFilename);
						File.Delete(OutputPathAndFilename);
						Errors.err.MessageBox("Your backup file [" + Path.GetFileName(BackupFilename) + "] location will now be opened for you.");
						CLD.OpenWindowsExplorerHere(Path.GetDirectoryName(BackupFilename));
						// Null makes Load try again, and since the file was deleted that try
						// returns an empty list.
						return null;
					}
					catch (Exception ex2)
					{
						Errors.err.MessageBox("Unable to make new data file: ", ex2.Message);
						Environment.Exit(0);
						return null;
					}
				}
				else
				{
					// Without a backup the file stays on disk and an empty list is returned; a
					// later Save overwrites it.
					Errors.err.MessageBox("Unable to read data file: ", ex.Message);
					return new List<T>();
				}

			}
			catch (Exception ex)
			{
				// Any other failure, such as a file in use, returns null so Load retries. Every
				// 100th try (about 5 seconds) the error is shown and, as for an access error, the
				// user tries again or the application closes.
				if (WaitIteration % 100 == 99)
				{
					Errors.err.MessageBoxWarning("Unable to read [" + OutputPathAndFilename + "]. Error is: " + ex.Message);
					if (Errors.err.MessageBoxContinueYesNo("Try again?") == DialogResult.No)
					{
						Environment.Exit(0);
					}
				}
				return null;
			}
		}
	}
}

/// <summary>
/// Outcome of one save attempt; SizeBytes is the serialized length in bytes, ErrorMessage why
/// a failed attempt failed.
/// </summary>
internal class SavedFileInfo
{
	public long SizeBytes = 0L;
	public string ErrorMessage;
	public FenriVo.DataFiles.SavedFileInfoState State = FenriVo.DataFiles.SavedFileInfoState.Unknown;
}
#endregion
