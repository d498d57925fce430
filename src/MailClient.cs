/*
 * Wraps an SmtpClient built from a host, port and credentials, turning on SSL when the
 * EmailSecurity setting reads 'SSL'. Callers set attachments first and then call send, which adds
 * the held attachments to a new message. Failures are reported by a false return, and the error
 * text is kept for ErrorMsg.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace EmployerSearch {
  class MailClient {
    private SmtpClient _client;
    private ArrayList _attachments;
    private String _lasterr;
    public MailClient(String host, int port, String user, String pass) {
      _client = new SmtpClient(host, port);
      if (EmployerSearch.Properties.Settings.Default.EmailSecurity.ToString() == "SSL") {
        _client.EnableSsl = true;
      }
      _attachments = new ArrayList();
      if (_client != null) {
        _client.Credentials = new NetworkCredential(user, pass);
      }
    }

    // False when a file could not be attached; ErrorMsg then says why.
    public bool setAttachments(String[] filenames) {
      bool attached = true;
      // Attachments from the previous call are disposed before the list is rebuilt, which releases
      // the files they opened.
      foreach (Attachment a in _attachments) {
        a.Dispose();
      }
      _attachments.Clear();
      foreach (String file in filenames) {
        // Null or empty names are skipped. A file that fails is left out while the rest are still
        // added, and only the last error message is kept.
        if (file != null && file.Length > 0) {
          Attachment att;
          try {
            att = new Attachment(file, "application/octet-stream");
            _attachments.Add(att);
          } catch (ArgumentException e) {
            _lasterr = e.Message;
            attached = false;
          } catch (NotSupportedException e) {
            _lasterr = e.Message;
            attached = false;
          } catch (IOException e) {
            _lasterr = e.Message;
            attached = false;
          } catch (UnauthorizedAccessException e) {
            _lasterr = e.Message;
            attached = false;
          }
        }
      }
      return attached;
    }

    public bool send(String from, String to, String subject, String body) {
      bool status = true;
      MailMessage msg;
      try {
        msg = new MailMessage(from, to, subject, body);
      } catch (System.FormatException e) {
        _lasterr = e.Message;
        return false;
      }
      if (_attachments.Count > 0) {
        foreach (Attachment a in _attachments) {
          msg.Attachments.Add(a);
        }
      }
      // Only SmtpException and InvalidOperationException become a false return; the message is
      // disposed in every case.
      try {
        _client.Send(msg);
      } catch (SmtpException smtpError) {
        status = false;
        _lasterr = smtpError.Message;
      } catch (InvalidOperationException invOpErr) {
        status = false;
        _lasterr = invOpErr.Message;
      } finally {
        msg.Dispose();
      }
      return status;
    }

    /// <summary>
    /// Cuts the last error to at most 30 characters, so a 45-character message comes back as its
    /// first 30.
    /// </summary>
    public String ErrorMsg {
      get {
        if (_lasterr.Length > 30) {
          return _lasterr.Substring(0, 30);
        }
        return _lasterr;
      }
    }
  }
}
