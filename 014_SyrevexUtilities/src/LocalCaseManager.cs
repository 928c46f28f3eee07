using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Syrevex.Utilities
{
	/// <summary>
	/// Watches a folder for new cases and notifies listeners.
	/// </summary>
	/// <typeparam name="T">The type of case.</typeparam>
	public class LocalCaseManager<T>
	{
		public LocalCaseManager()
		{
		}

		/// <summary>
		/// Gets an enumerable containing all known cases.
		/// </summary>
		public IEnumerable<T> Cases
		{
			get
			{
				lock (_CaseToFilePathLookup) return _CaseToFilePathLookup.Keys.ToList();
			}
		}

		/// <summary>
		/// Gets or sets whether or not to check subdirectories for new cases. Default is false.
		/// </summary>
		/// <remarks>This cannot be changed after the manager has been started.</remarks>
		public bool IncludeSubdirectories
		{
			get
			{
				return _IncludeSubdirectories;
			}
			set
			{
				_IncludeSubdirectories = value;
			}
		}
		private bool _IncludeSubdirectories = false;

		/// <summary>
		/// Gets or sets whether or not to specifically monitor the root directory for changes.
		/// </summary>
		/// <remarks>Use this if attempting to detect network drives that are not yet mounted.</remarks>
		public bool IncludeRoot
		{
			get
			{
				return _IncludeRoot;
			}
			set
			{
				_IncludeRoot = value;
			}
		}
		private bool _IncludeRoot = false;

		/// <summary>
		/// Gets or sets the filter used to find new cases in the specified folder. Default is *.*.
		/// </summary>
		public string Filter
		{
			get
			{
				return _Filter;
			}
			set
			{
				_Filter = value;
			}
		}

		/// <summary>
		/// Gets or sets an object that implements ICaseParser.
		/// </summary>
		public ICaseParser<T> Parser
		{
			get
			{
				return _Parser;
			}
			set
			{
				_Parser = value;
			}
		}

		/// <summary>
		/// Gets whether or not this instance of LocalCaseManager is running.
		/// </summary>
		public bool IsRunning
		{
			get
			{
				return _IsRunning;
			}
			private set
			{
				_IsRunning = value;
			}
		}
		private bool _IsRunning = false;

		/// <summary>
		/// Occurs after a new case has been added.
		/// </summary>
		/// <remarks>New cases are added when their respective files detected. A case cannot contain multiple files.</remarks>
		public event CaseEventHandler<T> CaseAdded;
		private void NotifyCaseAdded(T Case)
		{
			if (CaseAdded != null)
			{
				var args = new CaseEventArgs<T>(Case);
				CaseAdded(this, args);
			}
		}

		/// <summary>
		/// Occurs after an existing case has been deleted.
		/// </summary>
		/// <remarks>A case may be detected as being deleted if any of its files are deleted.</remarks>
		public event CaseEventHandler<T> CaseDeleted;
		private void NotifyCaseDeleted(T Case)
		{
			if (CaseDeleted != null)
			{
				var args = new CaseEventArgs<T>(Case);
				CaseDeleted(this, args);
			}
		}

		private Dictionary<String, T> _FilePathToCaseLookup = new Dictionary<String, T>();
		private Dictionary<T, String> _CaseToFilePathLookup = new Dictionary<T, String>();
		private List<FileSystemWatcher> _FileWatchers = new List<FileSystemWatcher>();
		private List<FileSystemWatcher> _DirectoryWatchers = new List<FileSystemWatcher>();
		private List<FileSystemWatcher> _RootWatchers = new List<FileSystemWatcher>();
		private List<DirectoryInfo> _WatchedDirectories = new List<DirectoryInfo>();

		private String _Filter = "*.*";
		private ICaseParser<T> _Parser = new DefaultCaseParser<T>();

		/// <summary>
		/// Start monitoring the specified folder.
		/// </summary>
		/// <param name="FolderPath">The folder to monitor.</param>
		public void Start(String FolderPath)
		{
			if (String.IsNullOrEmpty(FolderPath))
			{
				throw new ArgumentNullException("FolderPath");
			}

			var folders = new string[] { FolderPath };
			Start(folders);
		}

		/// <summary>
		/// Start monitoring the specified folders.
		/// </summary>
		/// <param name="FolderPaths">The folders to monitor.</param>
		public void Start(String[] FolderPaths)
		{
			if (IsRunning)
			{
				Stop();
			}

			// Make sure that each of the folders exist.

			if (FolderPaths == null || FolderPaths.Length == 0)
			{
				throw new ArgumentNullException("FolderPaths");
			}

			foreach (var path in FolderPaths)
			{
				if (!Directory.Exists(path))
				{
					throw new DirectoryNotFoundException();
				}
			}

			// Set up FileSystemWatchers.

			foreach (var folderPath in FolderPaths)
			{
				_WatchedDirectories.Add(new DirectoryInfo(folderPath));
				FindAndAddNewCasesToCaseList(folderPath);

				// Watch files and look for new cases in that folder.

				var fileWatcher = new FileSystemWatcher(folderPath);
				_FileWatchers.Add(fileWatcher);

				// Filter out notifcations:

				// 1) Only react to changes of file names and sizes.

				fileWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size;

				// 2) Filter results to matching files only.

				fileWatcher.Filter = Filter;

				// 3) Allow for subdirectories, if desired.

				fileWatcher.IncludeSubdirectories = IncludeSubdirectories;

				fileWatcher.Changed += OnFileChanged;
				fileWatcher.Renamed += OnFileChanged;
				fileWatcher.Created += OnFileChanged;
				fileWatcher.Deleted += OnFileChanged;
				fileWatcher.EnableRaisingEvents = true;

				// Watch all subdirectories to see if they are deleted or new subdirectories are created.

				if (IncludeSubdirectories)
				{
					var directoryWatcher = new FileSystemWatcher(folderPath);
					_DirectoryWatchers.Add(directoryWatcher);

					directoryWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName;
					directoryWatcher.IncludeSubdirectories = IncludeSubdirectories;
					directoryWatcher.Changed += OnSubdirectoryChanged;
					directoryWatcher.Renamed += OnSubdirectoryChanged;
					directoryWatcher.Created += OnSubdirectoryChanged;
					directoryWatcher.Deleted += OnSubdirectoryChanged;
					directoryWatcher.EnableRaisingEvents = true;
				}

				// Add a watcher on the directory root.

				if (IncludeRoot)
				{
					var dirRoot = Directory.GetDirectoryRoot(folderPath);
					var rootWatcher = new FileSystemWatcher(dirRoot);
					_RootWatchers.Add(rootWatcher);

					rootWatcher.NotifyFilter = NotifyFilters.DirectoryName;
					rootWatcher.IncludeSubdirectories = false;
					rootWatcher.Changed += OnRootChanged;
					rootWatcher.Renamed += OnRootChanged;
					rootWatcher.Created += OnRootChanged;
					rootWatcher.Deleted += OnRootChanged;
					rootWatcher.EnableRaisingEvents = true;
				}
			}

			IsRunning = true;
		}

		/// <summary>
		/// Stop monitoring. Note: An instance of LocalCaseManager can be restarted.
		/// </summary>
		public void Stop()
		{
			if (!IsRunning) return;

			lock (_CaseToFilePathLookup)
			{
				_FilePathToCaseLookup.Clear();
				_CaseToFilePathLookup.Clear();
			}

			// Dispose of all the watchers appropriately.

			foreach (var fileWatcher in _FileWatchers)
			{
				if (fileWatcher != null)
				{
					fileWatcher.Changed -= OnFileChanged;
					fileWatcher.Renamed -= OnFileChanged;
					fileWatcher.Created -= OnFileChanged;
					fileWatcher.Deleted -= OnFileChanged;
					fileWatcher.Dispose();
				}
			}
			_FileWatchers.Clear();

			foreach (var directoryWatcher in _DirectoryWatchers)
			{
				if (directoryWatcher != null)
				{
					directoryWatcher.Changed -= OnSubdirectoryChanged;
					directoryWatcher.Renamed -= OnSubdirectoryChanged;
					directoryWatcher.Created -= OnSubdirectoryChanged;
					directoryWatcher.Deleted -= OnSubdirectoryChanged;
					directoryWatcher.Dispose();
				}
			}
			_DirectoryWatchers.Clear();

			foreach (var rootWatcher in _RootWatchers)
			{
				if (rootWatcher != null)
				{
					rootWatcher.Changed -= OnRootChanged;
					rootWatcher.Renamed -= OnRootChanged;
					rootWatcher.Created -= OnRootChanged;
					rootWatcher.Deleted -= OnRootChanged;
					rootWatcher.Dispose();
				}
			}
			_RootWatchers.Clear();

			_WatchedDirectories.Clear();
			IsRunning = false;
		}

		/// <summary>
		/// FileSystemWatcher calls us here when a file in one of the subdirectories was added or changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFileChanged(object sender, FileSystemEventArgs e)
		{
			var path = e.FullPath;

			switch (e.ChangeType)
			{
				case WatcherChangeTypes.Created:
					AddToCaseList(path);
					return;
				case WatcherChangeTypes.Renamed:
				case WatcherChangeTypes.Changed:
					AddToCaseList(path, true);
					return;
				case WatcherChangeTypes.Deleted:
					FindAndRemoveDeletedCasesFromCaseList();
					return;
			}
		}

		/// <summary>
		/// FileSystemWatcher calls us here when a subdirectory has been added or removed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSubdirectoryChanged(object sender, FileSystemEventArgs e)
		{
			var path = e.FullPath;

			FindAndRemoveDeletedCasesFromCaseList();

			if (Directory.Exists(path))
			{
				FindAndAddNewCasesToCaseList(path);
			}
		}

		/// <summary>
		/// FileSystemWatcher calls us here when the root directory has been added or removed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRootChanged(object sender, FileSystemEventArgs e)
		{
			var path = e.FullPath;

			// It *should* exist now, refresh our file list because that means
			// that a new network drive might have been reattached.

			if (IsWatched(path))
			{
				FindAndRemoveDeletedCasesFromCaseList();
				FindAndAddNewCasesToCaseList();
			}
		}

		private void AddToCaseList(string FilePath, bool RefreshIfAlreadyExists = false)
		{
			T parsedCase;
			if (Parser.Read(FilePath, out parsedCase))
			{
				lock (_CaseToFilePathLookup)
				{
					// A file edited to hold another case no longer holds the case it held before.

					T oldCase;
					if (_FilePathToCaseLookup.TryGetValue(FilePath, out oldCase) && !EqualityComparer<T>.Default.Equals(oldCase, parsedCase))
					{
						_FilePathToCaseLookup.Remove(FilePath);
						_CaseToFilePathLookup.Remove(oldCase);
						NotifyCaseDeleted(oldCase);
					}

					// If existing case was updated, simply update the dictionary's file path key.

					if (!Cases.Contains(parsedCase))
					{
						// Got a new case. Add its file path to our lookup dictionaries.

						_FilePathToCaseLookup.Add(FilePath, parsedCase);
						_CaseToFilePathLookup.Add(parsedCase, FilePath);

						NotifyCaseAdded(parsedCase);
					}
					else if (RefreshIfAlreadyExists)
					{
						var existingFilePath = _CaseToFilePathLookup[parsedCase];
						if (existingFilePath != FilePath)
						{
							_CaseToFilePathLookup[parsedCase] = FilePath;
							_FilePathToCaseLookup.Remove(existingFilePath);
							_FilePathToCaseLookup.Add(FilePath, parsedCase);
						}
					}
				}
			}
		}

		private void FindAndAddNewCasesToCaseList()
		{
			foreach (var directory in _WatchedDirectories)
			{
				var FolderPath = directory.FullName;
				FindAndAddNewCasesToCaseList(FolderPath);
			}
		}

		private void FindAndAddNewCasesToCaseList(String FolderPath)
		{
			var options = IncludeSubdirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
			var filePaths = Directory.GetFiles(FolderPath, Filter, options);

			foreach (var filePath in filePaths)
			{
				try
				{
					AddToCaseList(filePath, true);
				}
				catch (Exception)
				{
					// An error in one file shouldn't block the rest from being parsed into cases.
				}
			}
		}

		private void FindAndRemoveDeletedCasesFromCaseList()
		{
			// Give the folders one more scan and see what has been removed.
			var filePathsToRemove = new List<String>();
			lock (_CaseToFilePathLookup)
			{
				foreach (var filePath in _FilePathToCaseLookup.Keys)
				{
					if (!File.Exists(filePath))
					{
						filePathsToRemove.Add(filePath);
					}
				}

				foreach (var filePath in filePathsToRemove)
				{
					var _case = _FilePathToCaseLookup[filePath];
					_CaseToFilePathLookup.Remove(_case);
					_FilePathToCaseLookup.Remove(filePath);

					NotifyCaseDeleted(_case);
				}
			}
		}

		private bool IsWatched(String FolderPath)
		{
			foreach (var directory in _WatchedDirectories)
			{
				var path = new DirectoryInfo(FolderPath);
				if (path.FullName == directory.FullName) return true;
			}
			return false;
		}
	}
}
