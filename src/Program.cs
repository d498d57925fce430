/*
 * Runs the main window and turns any exception that escapes it into a message box. A
 * LicenseException also opens the GetLicense dialog, while a general exception whose message is
 * 'Restart upgrade' is only logged.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;


namespace EmployerSearch {
  static class Program {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main() {
      try {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainWindow());
      } catch (TargetInvocationException tie) {
        MessageBox.Show(tie.ToString(), "TargetInvocationException", MessageBoxButtons.OK, MessageBoxIcon.Error);
      } catch (LicenseException licx) {
        String errormsg = string.Format("Invalid License, contact sales@vendor.example: '{0}'", licx.Message);
        MessageBox.Show(errormsg, "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        GetLicense dlg = new GetLicense();
        dlg.ShowDialog();
      } catch (Exception ex) {
        Logger.Log(ex.ToString());
        if (ex.Message != "Restart upgrade") {
          MessageBox.Show(ex.ToString(), "General Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }
  }
}
