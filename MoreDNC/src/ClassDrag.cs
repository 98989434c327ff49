/*
 * Saves any audio, image or text already on the clipboard into fields, then replaces the clipboard
 * with a given string. The Text property reads and writes clipboard text directly, and a private
 * method can put the saved text back.
 */
namespace MoreDNC {
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using System.Drawing;
    
    using System.IO;

    internal class ClassDrag {
        public string Text {
            set { Clipboard.SetText(value); }
            get { return Clipboard.GetText(); }
        }

        

        private string temptext;
        private Stream TempAudio;
        private Image TempImage;
        public void CopyDrag(string str) {
            try {
                // Formats are checked in order (audio, file list, image, text), so only the first
                // match is saved.
                if (Clipboard.ContainsAudio()) {
                    TempAudio = Clipboard.GetAudioStream();
                } else if (Clipboard.ContainsFileDropList()) {
                    //do nothing
                } else if (Clipboard.ContainsImage()) {
                    TempImage = Clipboard.GetImage();
                } else if (Clipboard.ContainsText()) {
                    temptext = Clipboard.GetText();
                }
                
                
                // Clearing first removes every format, so afterwards the clipboard holds only str.
                Clipboard.Clear();
                Clipboard.SetText(str);
            } catch (Exception ex) {
                //do nothing
            }finally {
                GC.Collect();
            }
        }

        //還原剪貼簿
        private void RCopyTemp() {
            Clipboard.Clear();
            // Only the saved text goes back to the clipboard.
            Clipboard.SetText(temptext);
        }
    }
}
