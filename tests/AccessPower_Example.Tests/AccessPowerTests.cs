/*
 * Tests that NewsBLL operations are allowed or refused by the AccessPower flags of
 * BLLBase.CurrentUserInfo, and that Form1 sets that user and reports results. Each test sets the
 * static current user through BLLBase.SetCurrentUserInfo, through Form1's controls, or by clearing
 * its backing field. It then runs an operation inside CloseBoxes, which records and closes any
 * message boxes the operation raises so the run never blocks. Allowed operations are expected to
 * show one "<method>成功" box, and denied ones to throw NotEnoughPowerException without any box.
 * Parallel test runs are turned off for the assembly because every test reads or writes that one
 * static user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccessPower_Example;
using AccessPower_Example.BLL;
using AccessPower_Example.Security;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccessPower_Example.Tests
{
    public class AccessPowerTests
    {
        /// <summary>
        /// Calls each operation by name with null or 0 arguments; the tests check only the power
        /// check and the message text, not the data.
        /// </summary>
        private static readonly Dictionary<string, Action<NewsBLL>> _Operations = new Dictionary<string, Action<NewsBLL>>
        {
            { "Insert", bll => bll.Insert(null) },
            { "Update", bll => bll.Update(null) },
            { "Delete", bll => bll.Delete(0) },
            { "Search", bll => bll.Search() },
        };

        /// <summary>
        /// Pairs each operation with the single power flag the tests expect it to need; both
        /// theories below draw their cases from it.
        /// </summary>
        public static readonly TheoryData<string, AccessPower> OperationPowers = new TheoryData<string, AccessPower>
        {
            { "Insert", AccessPower.User_Add },
            { "Update", AccessPower.User_Edit },
            { "Delete", AccessPower.User_Delete },
            { "Search", AccessPower.User_Search },
        };

        /// <summary>
        /// 执行 action，关闭其间打开的消息框，返回它们的文字
        /// </summary>
        private static List<string> CloseBoxes(Action action)
        {
            // Filled only by the timer handler, which runs on this same UI thread, so no locking
            // is needed.
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                // A WinForms timer ticks through the message loop that a shown message box runs on
                // this thread, so the handler can close the box while action is still blocked
                // inside MessageBox.Show.
                timer.Tick += delegate
                {
                    // ToList takes a snapshot of the matches first, because closing a form changes
                    // Application.OpenForms during enumeration.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Reads the box text from its private msgbox_text field by reflection;
                        // GetValue throws if that field is not found.
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                // action runs synchronously, and the using block disposes the timer right after,
                // so no ticks fire once it returns.
                action();
            }
            return texts;
        }

        private static void Click(Form1 form, string name)
        {
            ((Button)form.Controls[name]).PerformClick();
        }

        /// <summary>
        /// alice checks Add and Delete, so Powers should be User_Add | User_Delete; bob checks
        /// nothing and should get None.
        /// </summary>
        [Theory]
        [InlineData("alice", true, false, true, false, AccessPower.User_Add | AccessPower.User_Delete)]
        [InlineData("bob", false, false, false, false, AccessPower.None)]
        public void Form1_SetsCurrentUserFromBoxes(string name, bool add, bool edit, bool delete, bool search, AccessPower expected)
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Controls[name] searches only the form's direct children, so these controls must
                // sit on the form itself, not inside a container.
                form.Controls["tbx_UserName"].Text = name;
                ((CheckBox)form.Controls["cbx_Power_Add"]).Checked = add;
                ((CheckBox)form.Controls["cbx_Power_Edit"]).Checked = edit;
                ((CheckBox)form.Controls["cbx_Power_Delete"]).Checked = delete;
                ((CheckBox)form.Controls["cbx_Power_Search"]).Checked = search;

                // The button is expected to raise exactly one box, reading "设置完毕！".
                Assert.Equal(new[] { "设置完毕！" }, CloseBoxes(() => Click(form, "btn_SetUserInfo")));
            }
            // The form is disposed by now, but the user it set persists in static state.
            Assert.Equal(name, BLLBase.CurrentUserInfo.Name);
            Assert.Equal(expected, BLLBase.CurrentUserInfo.Powers);
        }

        [Fact]
        public void DefaultUserIsTestWithAddAndSearch()
        {
            // Clears the static backing field so the next read of CurrentUserInfo must build a
            // default, which the test expects to be user "test" with Add and Search.
            typeof(BLLBase).GetField("_CurrentUserInfo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            Assert.Equal("test", BLLBase.CurrentUserInfo.Name);
            Assert.Equal(AccessPower.User_Add | AccessPower.User_Search, BLLBase.CurrentUserInfo.Powers);
        }

        [Theory]
        [MemberData(nameof(OperationPowers))]
        public void UserWithPowerRunsOperation(string method, AccessPower power)
        {
            BLLBase.SetCurrentUserInfo("alice", power);
            NewsBLL bll = new NewsBLL();

            // With the matching power, for example User_Edit for Update, the call should show
            // exactly "Update成功".
            Assert.Equal(new[] { method + "成功" }, CloseBoxes(() => _Operations[method](bll)));
        }

        [Fact]
        public void Search2RunsForUserWithoutPowers()
        {
            BLLBase.SetCurrentUserInfo("nobody", AccessPower.None);
            NewsBLL bll = new NewsBLL();

            // Search2 is expected to succeed even with AccessPower.None, meaning it carries no
            // power check.
            Assert.Equal(new[] { "Search2成功" }, CloseBoxes(() => bll.Search2()));
        }

        [Theory]
        [MemberData(nameof(OperationPowers))]
        public void UserWithoutPowerIsDenied(string method, AccessPower power)
        {
            // Removes only the needed flag: for Delete, the user gets Add | Edit | Search.
            AccessPower all = AccessPower.User_Add | AccessPower.User_Edit | AccessPower.User_Delete | AccessPower.User_Search;
            BLLBase.SetCurrentUserInfo("carol", all & ~power);
            NewsBLL bll = new NewsBLL();

            NotEnoughPowerException ex = null;
            // Assert.Throws runs inside CloseBoxes so any unexpected box is recorded and closed
            // rather than hanging the test; ex is assigned inside the lambda for the checks below.
            List<string> texts = CloseBoxes(() => ex = Assert.Throws<NotEnoughPowerException>(() => _Operations[method](bll)));
            Assert.Equal("carol 访问 " + method + " 被拒绝：权限不足", ex.Message);
            // A denied call must fail before any success box appears.
            Assert.Empty(texts);
        }

        [Fact]
        public void Form1_ShowsDeniedMessage()
        {
            BLLBase.SetCurrentUserInfo("dave", AccessPower.User_Add);
            using (Form1 form = new Form1())
            {
                form.Show();

                // dave lacks User_Edit, so the Edit button's Update call is denied; the form is
                // expected to show the exception message in a box rather than let it escape.
                Assert.Equal(new[] { "dave 访问 Update 被拒绝：权限不足" }, CloseBoxes(() => Click(form, "btn_Test_Edit")));
            }
        }
    }
}
