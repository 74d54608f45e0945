/*
 * Implements the "Operation" settings panel, whose buttons act on the connected camera at once
 * instead of collecting edits to apply later, so the SettingPanelBase overrides do nothing and
 * report success. Each click handler confirms with the user, calls a private helper, and then
 * reports the outcome in a message box. Device work is delegated to the shared WAPCtrl passed to
 * the constructor. Firmware update and factory reset set ctrl.IsExiting so the application winds
 * down afterwards. Settings export remembers the last chosen directory in a field between clicks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.APFW;


namespace Lorvolin.PRIVATRA.ICV.WAP
{
	public partial class frmOperation : SettingPanelBase
	{
		#region Variable
		/// <summary>
		/// Shared controller that performs every device operation and carries the IsExiting and
		/// IsFullConfigExported flags this panel sets.
		/// </summary>
		private WAPCtrl ctrl;
        /// <summary>
        /// Directory of the last saved settings file, taken from the full file name by cutting at
        /// the last backslash; null until a first successful save.
        /// </summary>
        private string menuExportFolder;
		#endregion

		public frmOperation( WAPCtrl ctrl ) : base( "Operation" )
		{
			InitializeComponent();
			this.ctrl = ctrl;

			// Starts unchanged because nothing on this panel is held for a later apply.
			isChanged = false;
		}

		#region implements for SettingPanelBase

		/// <summary>
		/// Displays information read from WAP
		/// </summary>
		public override void DisplayInfo()
		{
		}//DisplayInfo

		/// <summary>
		/// Applies changed settings of WAP
		/// </summary>
		/// <returns>WAPErrorID</returns>
		protected override WAPErrorID ApplySettingItems()
		{
			return WAPErrorID.SUCCESS;
		}//ApplySettingItems

		/// <summary>
		/// Confirm before applying changes
		/// </summary>
		/// <returns>True if you want to apply changes</returns>
		protected override bool ConfirmBeforeApplyChanges()
		{
			// Do not call because user operation is reflected immediately
			return true;
		}//ConfirmBeforeApplyChanges

		#endregion

		/// <summary>
		/// Button setting availability when valid battery or not
		/// </summary>
		public void ButtonAvailability()
		{
		}//ButtonAvailability

		#region Firmware update

		/// <summary>
		/// Updates firmware version
		/// </summary>
		/// <returns>Success or Failure</returns>
		private WAPErrorID updateFirmware()
		{
			// Left unassigned on every early return; the two paths that fall through to the final
			// return both assign it, one from copyDlg.VupResult and one in the catch.
			WAPErrorID result;
			string filename = null;
			OpenFileDialog ofd = null;
			frmVersionupDialog confirmDlg = null;
			frmCopyFirmwareDialog copyDlg = null;
			
			try
			{
				ofd = new OpenFileDialog();
				ofd.FileName = "";
				ofd.FilterIndex = 1;
				ofd.Filter = "firmware files (*.bin)|*.bin";

				DialogResult dret = ofd.ShowDialog();
				filename = ofd.FileName;
				// Each dialog is disposed and nulled right after use, so the catch block only
				// disposes dialogs that are still live when an exception occurs.
				ofd.Dispose();
				ofd = null;

				if ( dret != DialogResult.OK )
				{
					AppLogger.Debug( "Operation is canceled by user" );
					return WAPErrorID.CANCELLED_BY_USER;
				}

				// Only the base name without directory or ".bin" is checked, so
				// "C:\fw\SA366_1002A0034.bin" is tested as "SA366_1002A0034".
				if ( checkFirmwareFilename( Path.GetFileNameWithoutExtension( filename ) ) == false ||
					 string.IsNullOrEmpty( filename ) )
				{
					AppLogger.Debug( string.Format( "Firmware filename is invalid: {0}", filename ) );
					MessageBox.Show( "Failed to get the version information of the application.", "Error" );
					// A bad name returns CANCELLED_BY_USER, so btnVersionUp_Click shows nothing
					// further and does not set IsExiting.
					return WAPErrorID.CANCELLED_BY_USER;
				}

				AppLogger.Debug( string.Format( "Selected firmware file: {0}", filename ) );

				confirmDlg = new frmVersionupDialog();
                string current = StealthApplication.GetDataContainer().Version;
				// Takes characters 0, 1–3 and 5–8 of the stored version and skips character 4, the
				// same layout getFirmwareVersion uses. A stored version shorter than 9 characters
				// throws here, and that ends in MESSAGE_UPDATE_FAILED.
				string currentVersion = current.Substring( 0, 1 ) + "." + current.Substring( 1, 3 ) + "." + current.Substring( 5, 4 );
				confirmDlg.SetCurrentVersion( currentVersion );

				string updatedVersion = getFirmwareVersion( filename );
				confirmDlg.SetUpdatedVersion( updatedVersion );

				AppLogger.Debug( string.Format( "Update firmware: {0} -> {1}", currentVersion, updatedVersion ) );

				dret = confirmDlg.ShowDialog();
				confirmDlg.Dispose();
				confirmDlg = null;

				if ( dret != DialogResult.Yes )
				{
					AppLogger.Debug( "Operation is canceled by user" );
					return WAPErrorID.CANCELLED_BY_USER;
				}

				// The copy dialog performs the transfer itself and exposes its outcome through
				// VupResult once it closes.
				copyDlg = new frmCopyFirmwareDialog( ctrl, filename );
				copyDlg.ShowDialog();
				result = copyDlg.VupResult;
				copyDlg.Dispose();
				copyDlg = null;
			}
			catch ( Exception exception )
			{
				if( ofd != null )
				{
					ofd.Dispose();
					ofd = null;
				}
				if( confirmDlg != null )
				{
					confirmDlg.Dispose();
					confirmDlg = null;

				}
				if( copyDlg != null )
				{
					copyDlg.Dispose();
					copyDlg = null;
				}

				AppLogger.Error( "Failed to update firmware", exception );
				// Any exception, including one from the version substring steps, is reported as
				// MESSAGE_UPDATE_FAILED, which makes the caller quit the application.
				result = WAPErrorID.MESSAGE_UPDATE_FAILED;
			}
			return result;
		}//updateFirmware

		/// <summary>
		/// Check incoming filename meets naming rules
		/// </summary>
		/// <param name="filename">Firmware filename</param>
		/// <returns>True when in line with rules</returns>
		private bool checkFirmwareFilename( string filename )
		{
			const int VALID_PARTS_NUM = 2;
			const string VALID_PREFIX = "SA366";

			// The name must split on '_' into exactly two parts: a case-insensitive "SA366" and a
			// version part.
			string[] parts = filename.Split( new char[] { '_' } );
			if ( parts.Length != VALID_PARTS_NUM )
			{
				return false;
			}

			if ( string.Compare( parts[0], VALID_PREFIX, true ) != 0 )
			{
				return false;
			}

			if ( parts[1].Length < 5 )
			{
				return false;
			}

			// The version part is read from its end: the last four characters are the revision,
			// the character before them must be a letter, and everything before that is the major
			// number. For "1002A0034" this gives major "1002", letter 'A' and revision "0034".
			// Exactly five characters leave major empty, and int.Parse then throws, so the name is
			// rejected.
			string major = parts[1].Substring( 0, parts[1].Length - 5 );
			string tentativeMinor = parts[1].Substring( parts[1].Length - 5, 1 );
			string revision = parts[1].Substring( parts[1].Length - 4, 4 );

			int iMajor, iRevision;
			try
			{
				iMajor = int.Parse( major );
				// is tentative
				if ( !( Char.IsLetter( tentativeMinor[0] ) ) )
				{
					return false;
				}

				iRevision = int.Parse( revision ); 
			}
			catch( Exception )
			{
				return false;
			}

			return true;
		}//checkFirmwareFilename

		/// <summary>
		/// Get firmware version which was specified by a firmware file
		/// </summary>
		/// <param name="filename">Firmware file</param>
		/// <returns>Version string</returns>
		private string getFirmwareVersion( string filename )
		{
			string version = "";

			if ( string.IsNullOrEmpty( filename ) )
			{
				return "";
			}

			try
			{
				string[] parts = Path.GetFileNameWithoutExtension( filename ).Split( new char[] { '_' } );
				// Uses the same fixed offsets as the current-version string, so "SA366_1002A0034"
				// becomes "1.002.0034". A version part shorter than 9 characters throws and yields
				// "".
				version = parts[1].Substring( 0, 1 ) + "." +
						  parts[1].Substring( 1, 3 ) + "." +
						  parts[1].Substring( 5, 4 );
			}
			catch( Exception )
			{
				return "";
			}

			return version;
		}//getFirmwareVersion

        #endregion

		/// <summary>
		/// SD Format
		/// </summary>
		/// <returns>Success or Failure</returns>
		private WAPErrorID formatSDCard()
		{
			return ctrl.FormatSDCard();
		}//formatSDCard

		/// <summary>
		/// Service Log
		/// </summary>
		private void exportServiceLog()
		{
			string folder = null;
			FolderBrowserDialog dlg = null;
			
			try
			{
				dlg = new FolderBrowserDialog();
				dlg.Description = "Please select a folder below.";
				dlg.ShowNewFolderButton = true;

				if ( dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK )
				{
					AppLogger.Debug( "Operation is canceled by user" );
					return;
				}

				// Protect against setting a too long path
				if( dlg.SelectedPath.Length > 225 )
				{
					MessageBox.Show("Cannot specify the output destination due to the too long folder path.",
								"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				folder = dlg.SelectedPath;
			}
			catch( Exception )
			{
				MessageBox.Show( "Destination folder is invalid." );
				return;
			}
			finally
			{
				// Runs on every path, including the early returns in the try block, so the dialog
				// is always disposed.
				if( dlg != null )
				{
					dlg.Dispose();
					dlg = null;
				}
			}

			// Reached only when a folder was chosen, because every other path returned above; any
			// result other than SUCCESS shows the generic failure box.
			if( ctrl.ExportAuditLog( folder ) != WAPErrorID.SUCCESS )
			{
				MessageBox.Show( "Failed." );
				return;
			}

			MessageBox.Show( "The log of the Body Worn Camera was written out." );
		}//exportServiceLog

		/// <summary>
		/// Factory default
		/// </summary>
		/// <returns>Success or Failure</returns>
		private WAPErrorID resetSettings()
		{
			return ctrl.ResetToFactoryDefault();
		}//resetSettings

		/// <summary>
		/// Setting copy from BWC
		/// </summary>
		private void exportSettings()
		{
			// Starts as the remembered directory, or the desktop when none exists yet. After a
			// successful dialog it is replaced by the full chosen file name, and that name is what
			// ExportMenu receives.
			string folder = menuExportFolder;
			SaveFileDialog dlg = null;
			try
			{
				if( string.IsNullOrEmpty( folder ) )
				{
					folder = Environment.GetFolderPath( Environment.SpecialFolder.Desktop );
				}

				dlg = new SaveFileDialog();
				dlg.Title = "Please enter BWC Settings Filename below.";
				dlg.Filter = "BWC Setting Files (*.cgz) | *.cgz";
				dlg.FilterIndex = 1;
				dlg.DefaultExt = ".cgz";
				dlg.AddExtension = true;

				if( dlg.ShowDialog() != DialogResult.OK )
				{
					return;
				}

				// Protect against setting a too long path
				if( dlg.FileName.Length > 232 )
				{
					MessageBox.Show( "Cannot specify the output destination due to the too long folder path.",
								"Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
					dlg.Dispose();
					dlg = null;
					return;
				}

				folder = dlg.FileName;
				// Saves the directory part for the next export, e.g. "C:\cfg\a.cgz" leaves
				// "C:\cfg".
				menuExportFolder = folder.Substring( 0, folder.LastIndexOf( "\\") );

				dlg.Dispose();
				dlg = null;
			}
			catch( Exception )
			{
				if( dlg != null )
				{
					dlg.Dispose();
					dlg = null;
				}
			}

			// The checkbox state at the moment of the click decides whether the full configuration
			// is exported.
			ctrl.IsFullConfigExported = this.cbxUseConfig9.Checked;

			if( !ctrl.ExportMenu( folder ) )
			{
				MessageBox.Show( "Couldn't export the file.", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}
		}//exportSettings

		#region Event Handler

		/// <summary>
		/// Version up
		/// <param name="sender">Event source parameter</param>
		/// <param name="e">Event arguments</param>
		/// </summary>
		private void btnVersionUp_Click( object sender, EventArgs e )
		{
			AppLogger.Debug( "Version Up button is clicked" );

			try
			{
				// Configuration is changed
				if( ctrl.IsConfigurationUpdated( false ) )
				{
					if( MessageBox.Show( "Discard all changes in configuration?",
									 "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ).Equals( DialogResult.Yes ) )
					{
						AppLogger.Debug( "Discard changes in configuration" );

						DisplayInfo();
						isChanged = false;
					}
					else
					{
						AppLogger.Debug( "Version Up cancelled" );
						return;
					}
				}
			}
			catch( Exception )
			{
				AppLogger.Debug( "Status check failure on configuration check before version up" );
				return;
			}

			// SUCCESS and MESSAGE_UPDATE_FAILED both mark the application as exiting after a
			// message. A cancellation or any other result returns quietly and leaves the
			// application running.
			WAPErrorID err = updateFirmware();

			if( err == WAPErrorID.SUCCESS )
			{
				MessageBox.Show( "Disconnect a Body Worn Camera, and it will be start to update firmware.\nQuit the application.",
						"Information", MessageBoxButtons.OK,
						MessageBoxIcon.Information );

				ctrl.IsExiting = true;
				return;
			}

			if( err == WAPErrorID.MESSAGE_UPDATE_FAILED )
			{
				MessageBox.Show( "Failed to write a firmware to BWC\nQuit the application.",
						"Error", MessageBoxButtons.OK,
						MessageBoxIcon.Error );

				ctrl.IsExiting = true;
				return;
			}
		}//btnVersionUp_Click

		/// <summary>
		/// Format
		/// </summary>
		/// <param name="sender">Event source parameter</param>
		/// <param name="e">Event arguments</param>
		private void btnFormat_Click( object sender, EventArgs e )
		{
			AppLogger.Debug( "Format button is clicked" );
			if(  MessageBox.Show( "Format the SD card. Is it OK?",
						"Information", MessageBoxButtons.YesNo,
						MessageBoxIcon.Information ) != DialogResult.Yes )
			{
				AppLogger.Debug( "User canceled to format a SD card." );
				return;
			}

			// Any result other than SUCCESS falls through to the error message.
			if( formatSDCard() == WAPErrorID.SUCCESS )
			{
				MessageBox.Show( "Formatting SD Card done.\nUnplug and plug in to get updated free space",
						"Information", MessageBoxButtons.OK,
						MessageBoxIcon.Information );
				return;
			}

			MessageBox.Show( "Failed in formatting SD card.",
					"Error", MessageBoxButtons.OK,
					MessageBoxIcon.Error );
		}//btnFormat_Click

		/// <summary>
		/// Service Log
		/// </summary>
		/// <param name="sender">Event source parameter</param>
		/// <param name="e">Event arguments</param>
		private void btnServiceLog_Click( object sender, EventArgs e )
		{
			AppLogger.Debug( "Service Log button is clicked" );
			exportServiceLog();
		}//btnServiceLog_Click

		/// <summary>
		/// Factory Default
		/// </summary>
		/// <param name="sender">Event source parameter</param>
		/// <param name="e">Event arguments</param>
		private void btnFactoryDefault_Click( object sender, EventArgs e )
		{
			AppLogger.Debug( "Factory Default button is clicked" );

			if( MessageBox.Show( "This will reset the Body Worn Camera settings to the factory default. Is it OK?",
						"Information", MessageBoxButtons.YesNo,
						MessageBoxIcon.Information ) != DialogResult.Yes )
			{
				AppLogger.Debug( "User canceled to reset to the default." );
				return;
			}

			if( resetSettings() == WAPErrorID.SUCCESS )
			{
				MessageBox.Show( "Reset to default settings.\nQuit the application",
						"Information", MessageBoxButtons.OK,
						MessageBoxIcon.Information );
			}
			else
			{
				MessageBox.Show( "Failed to factory default.\nQuit the application",
						"Error", MessageBoxButtons.OK,
						MessageBoxIcon.Error );
			}

			// Runs whether the reset succeeded or failed, so the application always quits after a
			// confirmed reset.
			ctrl.IsExiting = true;
			Application.Exit();
		}//btnFactoryDefault_Click

		/// <summary>
		/// Setting Copy from BWC
		/// </summary>
		/// <param name="sender">Event source parameter</param>
		/// <param name="e">Event arguments</param>
		private void btnSettingCopyFrom_Click( object sender, EventArgs e )
		{
			AppLogger.Debug( "Setting Copy from BWC button is clicked" );
			exportSettings();
            
		}//btnSettingCopyFrom_Click

        private void btnLoadConfiguration_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "BWC configuration filename selection";
            ofd.Filter = "BWC Setting Files (*.cgz) | *.cgz";
            ofd.FilterIndex = 1;
            ofd.DefaultExt = ".cgz";
            ofd.AddExtension = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The controller is called only when a file was chosen; the dialog is disposed
                // either way.
                ctrl.LoadConfiguration(ofd.FileName);
            }

            ofd.Dispose();

        }//btnLoadConfiguration_Click

		/// <summary>
        /// Load Tab
        /// </summary>
        /// <param name="sender">Event source parameter</param>
        /// <param name="e">Event arguments</param>
        private void frmOperation_Load(object sender, EventArgs e)
		{
			// Called on load so button states are set as soon as the panel opens; the method body
			// is currently empty.
			ButtonAvailability();
		}//frmOperation_Load
		#endregion

	}
}
