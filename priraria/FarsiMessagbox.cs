/*
 * Static entry points for a modal message dialog. Each Show overload resets the shared result
 * field to None, builds an FrmMessage from its arguments, shows it with ShowDialog, disposes it
 * and returns whatever result then holds. Overloads that take a font reject sizes above 8.25
 * before any form is created. A fixed name and e-mail pair is exposed read-only through Publisher.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace priraria
{
    /// <summary>
    /// Plain pair of strings; the constructor assigns both public fields and nothing else.
    /// </summary>
    public struct _publisher
    {
        public string _name;
        public string _email;

        public _publisher(string name, string email)
        {
            _name = name;
            _email = email;
        }
    }
    public class FarsiMessagbox
    {
        /// <summary>
        /// Set once by the static initializer; Publisher hands out a copy, since _publisher is a
        /// struct.
        /// </summary>
        static _publisher _Publisher = new _publisher("Sample Author", "author@mail.example");
        public static _publisher Publisher
        {
            get { return FarsiMessagbox._Publisher; }
        }
        /// <summary>
        /// Shared by all calls: Show reads it back after the dialog closes, so it returns None
        /// unless something sets this field while the dialog is open. Because it is static, dialogs
        /// opened from nested calls write to the same value.
        /// </summary>
        public static DialogResult result = DialogResult.None;

        public static DialogResult Show(string Message)
        {
            // Reset first so that a result left by an earlier dialog is not returned again.
            result = DialogResult.None;
            FrmMessage mg = new FrmMessage(Message);
            mg.ShowDialog();
            // ShowDialog blocks until the form closes, and a form shown modally is not disposed on
            // close, so it is disposed here before the result is read.
            mg.Dispose();

            return result;
        }

        public static DialogResult Show(string Message, Font font, Color color)
        {
            result = DialogResult.None;
            // Checked before the form exists, so an oversized font throws without showing
            // anything; a null font throws NullReferenceException at this line.
            if (font.Size > 8.25)
                throw new Exception("اندازه قلم نمیتواند از 8.25 بزرگتر باشد");
            FrmMessage mg = new FrmMessage(Message, font, color);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }
        public static DialogResult Show(string Message, string Title)
        {
            result = DialogResult.None;
            FrmMessage mg = new FrmMessage(Message, Title);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }

        public static DialogResult Show(string Message, string Title, Font font, Color color)
        {
            result = DialogResult.None;
            if (font.Size > 8.25)
                throw new Exception("اندازه قلم نمیتواند از 8.25 بزرگتر باشد");
            FrmMessage mg = new FrmMessage(Message, Title, font, color);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }
        public static DialogResult Show(string Message, string Title, FMessageBoxButtons button)
        {
            result = DialogResult.None;
            FrmMessage mg = new FrmMessage(Message, Title, button);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }
        public static DialogResult Show(string Message, string Title, FMessageBoxButtons button, Font font, Color color)
        {
            result = DialogResult.None;
            if (font.Size > 8.25)
                throw new Exception("اندازه قلم نمیتواند از 8.25 بزرگتر باشد");
            FrmMessage mg = new FrmMessage(Message, Title, button, font, color);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }
        public static DialogResult Show(string Message, string Title, FMessageBoxButtons button, FMessageBoxIcon icon)
        {
            result = DialogResult.None;
            FrmMessage mg = new FrmMessage(Message, Title, button, icon);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }
        public static DialogResult Show(string Message, string Title, FMessageBoxButtons button, FMessageBoxIcon icon, Font font, Color color)
        {
            result = DialogResult.None;
            if (font.Size > 8.25)
                throw new Exception("اندازه قلم نمیتواند از 8.25 بزرگتر باشد");
            FrmMessage mg = new FrmMessage(Message, Title, button, icon, font, color);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }
        public static DialogResult Show(string Message, string Title, FMessageBoxButtons button, FMessageBoxIcon icon, FMessageBoxDefaultButton defaultbtn)
        {
            result = DialogResult.None;
            FrmMessage mg = new FrmMessage(Message, Title, button, icon, defaultbtn);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }
        /// <summary>
        /// Button, icon, default-button and option values are passed to the form unchanged; this
        /// class does not inspect them.
        /// </summary>
        public static DialogResult Show(string Message, string Title, FMessageBoxButtons button, FMessageBoxIcon icon, FMessageBoxDefaultButton defaultbtn, FMessageBoxOptions option)
        {
            result = DialogResult.None;
            FrmMessage mg = new FrmMessage(Message, Title, button, icon, defaultbtn, option);
            mg.ShowDialog();
            mg.Dispose();
            return result;
        }
    }
}
