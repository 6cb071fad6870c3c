/*
 * Drives the message helpers of ClsFormInfo and ClsFormInfo2 through DialogAnswerer, which must
 * exist before each call because the call blocks until the dialog is answered. Each test checks
 * the returned answer and the caption and text read off the dialog, and for FrmShowMessage the
 * button order. AssertErrorRule checks both branches of the error rule against the log.
 */
using System;
using System.Windows.Forms;
using Boundary.EAI;
using BRATENO.Properties;
using DBAccess.EAI;
using Xunit;

namespace BRATENO.Tests
{
    public class MessageTests
    {
        [Fact]
        public void DeleteConfirmReturnsTheAnswer()
        {
            foreach (DialogResult answer in new[] { DialogResult.OK, DialogResult.Cancel })
            {
                // A new answerer is needed for each dialog, because the timer is disposed after
                // one answer and must already be running when the modal dialog blocks.
                DialogAnswerer dialog = new DialogAnswerer(answer);
                Assert.Equal(answer, ClsFormInfo.ShowDeleteConfirm(null));
                Assert.Equal(CommResource.rsConfirmation, dialog.Caption);
                Assert.Equal(CommResource.rsDelete, dialog.Text);
            }
        }

        /// <summary>
        /// A database operation exception shows its own message and is not logged; another is
        /// logged, and the caller's text is shown.
        /// </summary>
        private static void AssertErrorRule(Action<Exception> showError, string callersText)
        {
            int before = Log.Lines().Length;
            DialogAnswerer dialog = new DialogAnswerer(DialogResult.OK);
            showError(new InvalidOperationException("disk full"));
            Assert.Equal(new[] { CommResource.rsError, callersText }, new[] { dialog.Caption, dialog.Text });
            string[] lines = Log.Lines();
            Assert.Equal(before + 1, lines.Length);
            // The line must end with the tab-separated log code, log title, exception message and
            // configuration type; the leading time is not checked.
            Assert.EndsWith("\t" + CommResource.rsSaveFailLogNo + "\t" + CommResource.rsSaveFailLog + "\tdisk full\t" + ClsGlobal.ConfigTypeName, lines[before]);

            dialog = new DialogAnswerer(DialogResult.OK);
            showError(new ClsDBOperationException("no such table: ScanInfo", null));
            Assert.Equal(new[] { CommResource.rsError, "no such table: ScanInfo" }, new[] { dialog.Caption, dialog.Text });
            // Still before + 1, because the database exception added no line.
            Assert.Equal(before + 1, Log.Lines().Length);
        }

        [Fact]
        public void SaveFailFollowsTheErrorRule()
        {
            AssertErrorRule(ex => ClsFormInfo.ShowSaveFail(null, ex), CommResource.rsSaveFail);
        }

        [Fact]
        public void Confirm3ReturnsEachAnswerAndTheNextMessageHasOnlyItsButtons()
        {
            foreach (DialogResult answer in new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel })
            {
                DialogAnswerer dialog = new DialogAnswerer(answer);
                Assert.Equal(answer, ClsFormInfo2.ShowConfirm3(null, "Save the changes?"));
                Assert.Equal(new[] { CommResource.rsConfirmation, "Save the changes?" }, new[] { dialog.Caption, dialog.Text });
                Assert.Equal(new[] { "Yes", "No", "Cancel" }, dialog.Buttons);
            }
            // FrmShowMessage is reused, so after the three-button messages this checks that
            // setData removed the old buttons and left only OK.
            DialogAnswerer next = new DialogAnswerer(DialogResult.OK);
            ClsFormInfo2.ShowAddSuccess(null);
            Assert.Equal(new[] { CommResource.rsInformation, CommResource.rsAddSuccess }, new[] { next.Caption, next.Text });
            Assert.Equal(new[] { "OK" }, next.Buttons);
        }

        [Fact]
        public void ShowErrorThroughFrmShowMessageFollowsTheErrorRule()
        {
            AssertErrorRule(ex => ClsFormInfo2.ShowError(null, "Could not post the bill.", ex), "Could not post the bill.");
        }
    }
}
