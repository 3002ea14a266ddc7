/*
 * Wraps a single-line token editor for choosing tags: Load fills its token list from Tag objects,
 * the Tags property reads and writes the entered text, and a validation handler decides which
 * typed tokens are accepted.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Util;
using NLog;

namespace Galvonix.DesktopTodo2 {
    public partial class TagEdit : DevExpress.XtraEditors.XtraUserControl {
        static Logger logger = LogManager.GetCurrentClassLogger();

        public string Tags {
            get {
                return tokenTags.EditText;
            }
            set {
                tokenTags.EditValue = value;
                tokenTags.Validate();
            }
        }

        public TagEdit() {
            InitializeComponent();
        }

        public void Load(List<Tag> tags) {
            tokenTags.Properties.Tokens.Clear();

            foreach (Tag tag in tags) {
                // Tags whose Id is READ are never offered; the Clear above drops tokens left from
                // an earlier Load.
                if (tag.Id != "READ") {
                    tokenTags.Properties.Tokens.Add(new TokenEditToken(tag.Name, tag));
                }
            }
        }

        private void on_ValidateToken(object sender, TokenEditValidateTokenEventArgs e) {
            // Accepted only when Util.Util.isAlphaNumeric returns true for the text; the debug
            // line logs it either way.
            e.IsValid = Util.Util.isAlphaNumeric(e.Description);
            logger.Debug("Token valid: {0}", e.Description);
        }
    }
}
