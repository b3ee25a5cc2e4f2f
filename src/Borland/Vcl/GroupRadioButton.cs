/*
 * A radio button owned by a radio group. Creating it with a group adds it to the group's FButtons
 * list, parents it to the group and routes its clicks to the group's ButtonClick handler.
 * Disposing it removes it from its owner's list. Command notifications and the backspace and space
 * keys take effect only while the group's CanModify allows it, and key events are also passed up
 * to the parent. A nested class-reference type builds instances either for a given group or for a
 * plain owner.
 */
using Borland.Delphi;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    internal class GroupRadioButton : TRadioButton
    {
        /// <summary>
        /// Reentrancy guard: it is set while CNCommand runs, so a nested command raised during base
        /// handling is ignored.
        /// </summary>
        internal bool FInClick;

        [Borland.Delphi.MessageMethod(48401)]
        public virtual void CNCommand(ref TWMCommand Message)
        {
            if (!FInClick)
            {
                FInClick = true;
                try
                {
                    int notifyCode;
                    // Only notify codes 0 and 5 reach the base handler, and only if the group
                    // allows changes; all other codes are dropped.
                    if ((notifyCode = Message.NotifyCode) == 0 || notifyCode == 5)
                    {
                        if ((Parent as TCustomRadioGroup).CanModify())
                        {
                            base.CNCommand(ref Message);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Non-Exception throwables arrive wrapped, so they are unwrapped first; the
                    // result is exposed through the shared localObj only for the duration of
                    // HandleException.
                    Exception localObj = e is RuntimeWrappedException ? ((RuntimeWrappedException)e).WrappedException as Exception : e;
                    Borland.Delphi.Units.System.localObj = localObj;
                    Borland.Vcl.Units.Forms.Application.HandleException(this);
                    Borland.Delphi.Units.System.localObj = null;
                }
                // The reset sits after the catch, so the guard clears both on a normal return and
                // after a handled exception.
                FInClick = false;
            }
        }

        protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
        {
            base.KeyDown(ref Key, Shift);
            Parent.KeyDown(ref Key, Shift);
        }

        protected internal override void KeyPress(ref char Key)
        {
            base.KeyPress(ref Key);
            Parent.KeyPress(ref Key);
            // After the parent has seen the key, backspace and space are cleared to '\0' when the
            // group refuses changes, so the keyboard cannot toggle the button.
            if ((Key == '\b' || Key == ' ') && !(Parent as TCustomRadioGroup).CanModify())
            {
                Key = '\0';
            }
        }

        [TIdentifier("InternalCreate")]
        public GroupRadioButton(TCustomRadioGroup RadioGroup, [In] [DefaultParameterValue(default(ChangeKind))] ChangeKind kind) : base(RadioGroup)
        {
            // Registration comes before parenting; the button starts hidden and copies the group's
            // current Enabled state.
            RadioGroup.FButtons.Add(this);
            Visible = false;
            Enabled = RadioGroup.Enabled;
            ParentShowHint = false;
            OnClick = new TNotifyEvent(RadioGroup.ButtonClick);
            Parent = RadioGroup;
        }

        public GroupRadioButton(Component AOwner) : base(AOwner)
        {
        }

        public override void Dispose()
        {
            if (!Disposed_)
            {
                (TComponentHelper.get_Owner(this) as TCustomRadioGroup).FButtons.Remove(this);
                base.Dispose();
                Disposed_ = true;
            }
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        protected internal class GroupRadioButtonClass : TRadioButton.RadioButtonClass
        {
            /// <summary>
            /// Shared class reference, whose parent link points to the radio button class
            /// reference.
            /// </summary>
            public static new GroupRadioButtonClass Instance = new GroupRadioButtonClass();

            public GroupRadioButtonClass()
            {
                FInstanceTypeHandle = typeof(GroupRadioButton).TypeHandle;
                FClassParent = TRadioButton.RadioButtonClass.Instance;
            }

            public virtual object CreateRadioButton(TCustomRadioGroup RadioGroup, [In] [DefaultParameterValue(default(ChangeKind))] ChangeKind kind)
            {
                object result = new GroupRadioButton(RadioGroup, kind);
                return result;
            }

            public override object CreateComponent(Component AOwner)
            {
                object result = new GroupRadioButton(AOwner);
                return result;
            }
        }
    }
}
