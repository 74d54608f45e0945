namespace Lorvolin.PRIVATRA.ICV.BWCSDK3 { public class BWCAPI { public BWCAPI(DriveDetector d){} } }
namespace Lorvolin.PRIVATRA.ICV.BWCConfig {
 public class frmFiveFields : SettingPanelBase { public frmFiveFields(WAPCtrl c){} }
 public class frmOfficer : SettingPanelBase { public frmOfficer(WAPCtrl c){} }
 public class frmBasicDisplay : SettingPanelBase { public frmBasicDisplay(WAPCtrl c, frmMain m){} }
 public class frmDevice : SettingPanelBase { public frmDevice(WAPCtrl c, frmMain m){} }
 public class frmStream : SettingPanelBase { public frmStream(WAPCtrl c, bool a, bool b, frmMain m){} }
 public class ConfigSaveItemSelectDialog : System.Windows.Forms.Form {}
}
