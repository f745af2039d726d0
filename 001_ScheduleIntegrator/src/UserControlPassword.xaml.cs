/*
 * Password input that exposes the PasswordBox contents as a bindable SecureString: on focus loss
 * the box's SecureString is stored in SecurePassword, and assigning SecurePassword from code
 * writes its text back into the box.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;

namespace ScheduleIntegrator
{
	/// <summary>
	/// Interaction logic for UserControlPassword.xaml
	/// </summary>
	public partial class UserControlPassword : UserControl
	{
		public static readonly DependencyProperty SecurePasswordProperty =
			DependencyProperty.Register("SecurePassword",
				typeof(SecureString), typeof(UserControlPassword),
				new FrameworkPropertyMetadata());

		public UserControlPassword()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Bindings set the dependency property directly and skip this setter, so the box is
		/// refilled only when code assigns the property.
		/// </summary>
		public SecureString SecurePassword
		{
			get { return (SecureString)GetValue(SecurePasswordProperty); }
			set
			{
				SetValue(SecurePasswordProperty, value);

				// The secret sits in unmanaged memory only for PtrToStringUni, and the finally
				// block zeroes and frees it even if that throws; null clears the box.
				IntPtr valuePtr = IntPtr.Zero;
				try
				{
					if (value != null)
						valuePtr = Marshal.SecureStringToCoTaskMemUnicode(value);
					passwordBox.Password = (value == null) ? "" : Marshal.PtrToStringUni(valuePtr);
				}
				finally
				{
					if (valuePtr != IntPtr.Zero)
						Marshal.ZeroFreeCoTaskMemUnicode(valuePtr);
				}
			}
		}

		private void passwordBox_LostFocus(object sender, RoutedEventArgs e)
		{
			SecurePassword = passwordBox.SecurePassword;
		}
	}
}
