/*
 * Reads and writes application settings as values under one per-user registry key (keyName), and
 * builds data-folder paths from them. The path members combine a stored root value with a special
 * folder. CommonApplicationData is used when no root is stored, or when a root is stored but no
 * sub folder. The user's Documents folder is used when both are stored. MakeBaseSubDir creates a
 * sub folder, copies the template files into it and records its name. License checks compare a
 * stored CLSID value with three fixed GUIDs, and the trial check keeps start, end and last-use
 * dates encrypted with DPAPI, using random entropy stored under a second per-user key (keyName3).
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace Utility
{
	/// <summary>
	/// AppSettings : アプリケーションの環境設定を行うためのクラスです.
	/// </summary>
	/// <remarks>
	///		レジストリに格納された情報に基づいて、
	///		アプリケーションの環境設定を行います.
	/// </remarks>
	public static class AppSettings
	{
		/// <summary>
		/// データフォルダのパスを返します.
		/// </summary>
		public static string BaseDir {
			// Joins the root path and the stored sub folder name with a backslash. When no sub
			// folder is stored, GetBaseSubDir yields an empty string and the result ends with a
			// backslash.
			get{
				try{
					return GetBaseRootPath()+"\\"+GetBaseSubDir();
				}
				catch(Exception ex){
					throw ex;
				}
			}
			// Assignments are ignored; the getter always recomputes the path from the registry.
			set{}
		}

		/// <summary>
		/// レジストリからルートフォルダを返します.
		/// </summary>
		/// <returns>レジストリに格納されたフォルダ名</returns>
		/// <remarks>
		///		現在のユーザのレジストリ内から、フォルダ名を返します.
		/// </remarks>
		public static string GetBaseRootDir(){
			try{
				// The key must exist: when OpenSubKey returns null, GetValue throws a
				// NullReferenceException, which reaches the caller.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName);
				string s = (string)key.GetValue(valueNameBaseRootDir);
				key.Close();
				// Null when the value is absent; callers treat null and empty alike.
				return s;
			}
			catch(Exception ex){
				throw ex;
			}
		}
		/// <summary>
		/// レジストリからルートフォルダのパス名を返します.
		/// </summary>
		/// <returns>レジストリに格納されたフォルダのパス名</returns>
		/// <remarks>
		///		現在のユーザのレジストリ内から、フォルダのパス名を返します.
		/// </remarks>
		public static string GetBaseRootPath(){
			try{
				string rootdir = AppSettings.GetBaseRootDir();
				string dirname = AppSettings.GetBaseSubDir();
				// There are three cases. No root stored gives CommonApplicationData plus
				// defaultRootDir. A root but no sub folder gives CommonApplicationData plus the
				// root. Both stored gives Documents plus the root. The root is concatenated with
				// no separator, so like defaultRootDir it should start with a backslash. Example:
				// root "\A" and sub folder "B" give "<Documents>\A", and BaseDir becomes
				// "<Documents>\A\B".
				if (rootdir == null || rootdir.Length == 0){
					rootdir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + defaultRootDir;
				}
				else if(dirname == null || dirname.Length == 0){
					rootdir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + rootdir;
				}
				else{
					rootdir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + rootdir;
				}
				return rootdir;
			}
			catch(Exception ex){
				throw ex;
			}
		}
		/// <summary>
		/// テンプレート格納パスを返します.
		/// </summary>
		/// <returns>テンプレート格納パス</returns>
		public static string GetTemplatePath(){
			try{
				string rootdir = AppSettings.GetBaseRootDir();
				// Always uses CommonApplicationData, whatever the sub folder value. Templates
				// therefore come from the shared location even when data folders live under
				// Documents.
				if (rootdir == null || rootdir.Length == 0){
					rootdir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + defaultRootDir;
				}
				else{
					rootdir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + rootdir;
				}
				return rootdir;
			}
			catch(Exception ex){
				throw ex;
			}
		}
		/// <summary>
		/// レジストリからベースフォルダを返します.
		/// </summary>
		/// <returns>データフォルダ格納パス</returns>
		/// <remarks>
		///		システム共通でデータフォルダの格納パスを返します.<br>
		///		データがない場合は、空文字を返します.
		/// </remarks>
		public static string GetBaseSubDir(){
			try{

			// A missing key (null key) or a missing value (Trim on null) raises
			// NullReferenceException, which the first catch turns into an empty string.
			RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName);
			string s = (string)key.GetValue(valueNameBaseSubDir);
			key.Close();
			// Surrounding white space is stripped, so a value of only spaces reads as empty.
			return s.Trim();

			}
			catch(NullReferenceException){
				return "";
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// レジストリからバックアップつまりzip作成先フォルダを返す
		/// </summary>
		/// <returns>バックアップ格納フォルダ</returns>
		/// <remarks>
		/// システム共通でバックアップ格納フォルダを返します<br>
		/// 無い場合は空文字を返します
		/// </remarks>
		public static string GetLastBackupDir(){
			try{
				// Same pattern as GetBaseSubDir: a missing key or value yields an empty string
				// instead of an exception.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName);
				string s = (string)key.GetValue(valueNameLastBackupDir);
				key.Close();
				return s.Trim();
			}
			catch(NullReferenceException){
				return "";
			}
			catch(Exception ex){
				throw ex;
			}
		}
		/// <summary>
		/// レジストリにベースフォルダを設定します.
		/// </summary>
		/// <param name="BaseSubDir">データフォルダ格納パス</param>
		/// <remarks>
		///		システム共通でデータフォルダの格納パスを設定します.
		/// </remarks>
		public static void SetBaseSubDir(string BaseSubDir){
			try{
				// CreateSubKey creates keyName when it is absent, so the setters work before the
				// key exists, unlike the readers.
				RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
				key.SetValue(valueNameBaseSubDir, BaseSubDir);
				key.Close();
			}
			catch(Exception ex){
				throw ex;
			}
		}
		/// <summary>
		/// レジストにzipファイル格納フォルダを設定する
		/// </summary>
		/// <param name="LastBackupDir">バックアップ格納フォルダのパス</param>
		/// <remarks>
		/// システム共通でバックアップ格納フォルダを設定します
		/// </remarks>
		public static void SetLastBackupDir(string LastBackupDir){
			try{
				RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
				key.SetValue(valueNameLastBackupDir, LastBackupDir);
				key.Close();
			}
			catch(Exception ex){
				throw ex;
			}
		}
		/// <summary>
		/// データフォルダを返します.
		/// </summary>
		/// <value>データフォルダのフルパス 既定値はMy Documents\DALTARA\入金管理10データフォルダ</value>
		public static string DataDir {
			get{
				try{
					// Ignores the registry and always returns Documents plus defaultRootDir. This
					// differs from GetBaseRootPath, which uses CommonApplicationData when no root
					// is stored.
					String s = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + AppSettings.defaultRootDir;
					return s;
				}
				catch(Exception ex){
					throw ex;
				}
			}
			set{}
		}
		/// <summary>
		/// データフォルダを作成します.
		/// </summary>
		/// <param name="BaseSubDir">データフォルダ名</param>
		/// <remarks>
		///		データフォルダと、必要なファイルをコピーを行います.
		/// </remarks>
		public static void MakeBaseSubDir(string BaseSubDir){
			try{
				// New data folders go under the user's Documents folder, or under the default folder
				// in CommonApplicationData when no root value is stored, while the template
				// files are read from CommonApplicationData.
				string szRootValue = AppSettings.GetBaseRootDir();
				// Same choice as GetBaseRootPath, except that a stored root always goes under
				// Documents, whatever the stored sub folder is.
				string BaseRootDir = (szRootValue == null || szRootValue.Length == 0)
					? Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + defaultRootDir
					: Environment.GetFolderPath(Environment.SpecialFolder.Personal) + szRootValue;

				string szTemplateDir = AppSettings.GetTemplatePath();

			// An existing folder of that name is refused, so template files are never copied into
			// an existing data folder.
			if (Directory.Exists(BaseRootDir + "\\" + BaseSubDir) == true){
				throw new Exception("同名のフォルダが既に存在します。"+ BaseSubDir);
			}

				Directory.CreateDirectory(BaseRootDir + "\\" + BaseSubDir);

				// Only top-level files of the template folder are copied; its subfolders are not.
				string[] files = Directory.GetFiles(AppSettings.GetTemplatePath(), "*", SearchOption.TopDirectoryOnly);
				foreach (string srcFile in files){

					string destFile = Path.GetFileName(srcFile);
					File.Copy(srcFile, BaseRootDir + "\\" + BaseSubDir + "\\" + destFile, false);

				}

				// Opened writable without CreateSubKey, so keyName must already exist. Storing the
				// name makes the new folder the one BaseDir returns.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true);
				key.SetValue(valueNameBaseSubDir, BaseSubDir);
				key.Close();

			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// 指定ファイルを追加する
		/// </summary>
		/// <param name="FileName">
		/// 追加対象となるファイル名
		/// </param>
		public static void AddFile(string FileName){
			try{

				// Copies only the template whose file name equals FileName exactly (ordinal,
				// case-sensitive) into BaseDir, and stops at the first match. If no template has
				// that name, nothing happens. File.Copy throws if BaseDir already holds that file.
				string[] files = Directory.GetFiles(AppSettings.GetTemplatePath(), "*", SearchOption.TopDirectoryOnly);
				foreach (string srcFile in files){

					string destFile = Path.GetFileName(srcFile);


					if (destFile == FileName){
						File.Copy(srcFile, AppSettings.BaseDir+"\\"+ destFile, false);
						return;
					}
				}
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// Three fixed GUIDs identify the license kinds. ValidateProductKey builds an accepted key
		/// from each one, and IsLicensed maps the stored GUID back to 0, 1 or 2.
		/// </summary>
		static private Guid guidA = new Guid("{F117C3BB-1EA2-4DB8-B6CC-2FB9C8055EC9}");
		static private Guid guidB = new Guid("{12840919-F1C8-42EC-A278-1D08AEBE4FF0}");
		static private Guid guidC = new Guid("{AA9ECFBB-BDEA-4D75-A6DC-615E49DB500F}");

		/// <summary>
		/// The trial checks return -1 for any day earlier than this date.
		/// </summary>
		private static DateTime rDate = new DateTime(2010,5, 1);
		/// <summary>
		/// Length of the trial in days. The stored end date is the start date plus this, and
		/// IsTrialLicensed rejects stored dates with any other gap.
		/// </summary>
		private static int validTerm = 60;
		/// <summary>
		/// Begins with a backslash because it is appended directly to a special-folder path.
		/// </summary>
		private static string defaultRootDir = "\\DALTARA\\入金管理10データフォルダ";
		private static string keyName  = @"Software\DALTARA\JAIM入金管理";
		/// <summary>
		/// Second per-user key; it holds the entropy bytes under valueNameEnt that are needed to
		/// decrypt the trial dates.
		/// </summary>
		private static string keyName3 = @"Software\Classes\CLSID\{E0123C7F-0022-430c-B616-BBA8E73D14EE}\Control";

		// Registry Key Name
		static private string valueNameBaseRootDir = "BaseRootDir";
		static private string valueNameBaseSubDir = "BaseSubDir";
		static private string valueNameLastBackupDir = "LastBackupDir";
		static private string valueNameGuid = "CLSID";
		/// <summary>
		/// Encrypted trial dates: DT0 is the start day, DT1 the end day and DT2 the last day
		/// recorded by SetDT2.
		/// </summary>
		static private string valueNameDT0 = "Ttd3";
		static private string valueNameDT1 = "Ttd4";
		static private string valueNameDT2 = "Ttd5";

		/// <summary>
		/// State of the main list, saved by SetLastFormMainStatus and read by
		/// GetLastFormMainStatus.
		/// </summary>
		static private string valueNameFormMainNyukinChecked = "NyukinChecked";
		static private string valueNameFormMainNyukinFrom = "NyukinFrom";
		static private string valueNameFormMainNyukinTo = "NyukinTo";
		static private string valueNameFormMainSortIndex = "SortIndex";
		static private string valueNameFormMainKokyakuIndex = "KokyakuIndex";

		static private string valueNameEnt = "Ent0";
		// Registry Key Name


		/// <summary>
		/// ライセンス認証対象プロダクトキーか判別し、レジストリに保存
		/// </summary>
		/// <param name="productKey">ユーザが入力したライセンスキー</param>
		/// <returns>対象ならtrue</returns>
		public static bool ValidateProductKey(string productKey){
			try{
				// The input is upper-cased and then compared with the string form of a LicenseKey
				// built from each GUID, in the order A, B, C.
				LicenseKey keyA = new LicenseKey(guidA);
				LicenseKey keyB = new LicenseKey(guidB);
				LicenseKey keyC = new LicenseKey(guidC);

				if (productKey.ToUpper() == keyA.ToString()){
					RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
					// The matching GUID is stored upper-case in braces, the same form that
					// IsLicensed builds for its comparisons.
					key.SetValue(AppSettings.valueNameGuid, "{"+guidA.ToString().ToUpper() +"}");
					key.Close();
					return true;
				}
				else if(productKey.ToUpper() == keyB.ToString()){
					RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
					key.SetValue(AppSettings.valueNameGuid, "{"+guidB.ToString().ToUpper() +"}");
					key.Close();
					return true;
				}
				else if(productKey.ToUpper() == keyC.ToString()){
					RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
					key.SetValue(AppSettings.valueNameGuid, "{"+guidC.ToString().ToUpper() +"}");
					key.Close();
					return true;
				}
				// When no key matches, any stored license value is cleared; with false,
				// DeleteValue does not throw when the value is absent.
				RegistryKey keyd = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
				keyd.DeleteValue(AppSettings.valueNameGuid, false);
				return false;
			}
			catch(ArgumentException){
				return false;
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// ライセンス適性判定
		/// </summary>
		/// <returns>0.ライセンス認証OK、1.試用版、2本部版では使用不可、-1.ライセンス認証外,9レジストリデータ異常</returns>
		/// <remarks>レジストリの情報からライセンス認証を判定します</remarks>
		public static int IsLicensed(){
		
			try{
				// Returns 9 when the key is missing. Otherwise the stored CLSID string, or "none"
				// when it is absent, is compared with each braced upper-case GUID: A gives 0, B
				// gives 1, C gives 2, and anything else gives -1.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, false);
				if(key == null){
					return 9; // レジストリデータ異常
				}
				else if(key.GetValue(AppSettings.valueNameGuid, "none").ToString() == "{"+guidA.ToString().ToUpper() +"}"){
					key.Close();
					return 0; // ライセンス認証OK
				}
				else if(key.GetValue(AppSettings.valueNameGuid, "none").ToString() == "{"+guidB.ToString().ToUpper() +"}"){
					key.Close();
					return 1; // 試用版
				}
				else if(key.GetValue(AppSettings.valueNameGuid, "none").ToString() == "{"+guidC.ToString().ToUpper() +"}"){
					key.Close();
					return 2; // 本部版
				}
				else{
					key.Close();
					return -1; // ライセンス認証外
				}
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// 試用期限判定
		/// </summary>
		/// <returns>-1:有効期限外,0.有効期限内,9:レジストリデータ異常</returns>
		/// <remarks>
		///		[ソフトウェア]→[Classes]→[CLSID]→[{E0123C7F-0022-430c-B616-BBA8E73D14EE}]→[Control]
		/// が存在しない場合は、問題が発生したものとみなします
		/// </remarks>
		public static int IsTrialLicensed(){

			try{
				// Rejects days before rDate before any registry value is read.
				if(DateTime.Today < rDate){
					return -1; // 有効期限外
				}
					
				// レジストリに試用開始日を保存
				RegistryKey key1 = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
				// A missing application key counts as damaged registry data and returns 9.
				if(key1 == null){
					return 9;
				}
				byte[] key1_valueB0 = (byte[])key1.GetValue(AppSettings.valueNameDT0);
				byte[] key1_valueB1 = (byte[])key1.GetValue(AppSettings.valueNameDT1);
				byte[] key1_valueB2 = (byte[])key1.GetValue(AppSettings.valueNameDT2);


				// All three dates absent means first use. Entropy already present under keyName3
				// with no dates is reported as 9.
				if(key1_valueB0 == null && key1_valueB1 == null && key1_valueB2 == null){ // 初回使用時
					// CreateSubKey makes keyName3 if needed, so first use works without it.
					RegistryKey key3 = Registry.CurrentUser.CreateSubKey(keyName3);
					byte[] ent3 = (byte[])key3.GetValue(valueNameEnt);
					byte[] random4 = new byte[4];
					if(ent3 != null){
						key1.Close();
						key3.Close();
						return 9;
					}

					if(DateTime.Today < rDate){
						key1.Close();
						key3.Close();
						return -1; // 有効期限外
					}

					// 初回使用時のHKCUへ暗号化用キー登録
					using (RandomNumberGenerator random = RandomNumberGenerator.Create()){
						// Four random bytes become the DPAPI entropy. The same bytes are needed
						// later to decrypt the dates, which is why they are stored under keyName3.
						random.GetBytes(random4);
					}
					ent3 = random4;
					key3.SetValue(valueNameEnt, ent3);
					key3.Close();

					// 初回使用時のHKCUへ日付の登録
					key1.SetValue(AppSettings.valueNameDT0, AppSettings.EncryptoDate(ent3, DateTime.Today));
					key1.SetValue(AppSettings.valueNameDT1, AppSettings.EncryptoDate(ent3, DateTime.Today.AddDays(validTerm)));
					key1.Close();

					return 1; // 有効期限内(初回)
				}
				else if(key1_valueB0 == null || key1_valueB1 == null){
					key1.Close();
					return 9;
				}

				// When keyName3 is missing, OpenSubKey returns null; the resulting
				// NullReferenceException is caught below and yields 9.
				RegistryKey key2 = Registry.CurrentUser.OpenSubKey(keyName3);
				byte[] ent2 = (byte[])key2.GetValue(valueNameEnt);
				if(ent2 == null){
					key1.Close();
					key2.Close();
					return 9;
				}
					
				// Unprotect throws CryptographicException when the bytes cannot be decrypted with
				// this entropy for the current user, which also yields 9.
				DateTime dt0 = AppSettings.DecryptoDate(ent2, key1_valueB0);
				DateTime dt1 = AppSettings.DecryptoDate(ent2, key1_valueB1);


				// 開始日と終了日の間隔が有効期間と一致しない場合は不正とみなす
				if(dt0.AddDays(validTerm) != dt1){
					key2.Close();
					key1.Close();
					return -1;
				}

				// The trial is valid from start through end inclusive; a start after today or an
				// end before today returns -1.
				if(dt0 > DateTime.Today){
					key2.Close();
					key1.Close();
					return -1; // 有効期限外
				}
				else if(dt1 < DateTime.Today){
					key2.Close();
					key1.Close();
					return -1; // 有効期限外
				}
					

				// DT2 is the last day written by SetDT2. A value later than today returns -1, so
				// setting the system date before a recorded day fails the check.
				if(key1.GetValue(AppSettings.valueNameDT2) != null){
					DateTime strDateTime = AppSettings.DecryptoDate(ent2, key1_valueB2);
					if(strDateTime > DateTime.Today){
						key2.Close();
						key1.Close();
						return -1; // 有効期限外
					}
				}

				key2.Close();
				key1.Close();
				// All checks passed: the trial is within its term.
				return 0; // 有効期限内
			}
			catch(NullReferenceException){
				return 9;
			}
			catch(CryptographicException){
				return 9;
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// 試用版残り日数を返す
		/// </summary>
		/// <returns>
		/// 残り日数
		/// 不正時:-1
		/// </returns>
		public static int GetTrialDaysLeft(){
			try{
				// Same rule as IsTrialLicensed: any day before rDate is reported as -1.
				if(DateTime.Today < rDate){
					return -1; // 有効期限外
				}

				RegistryKey key1 = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
				if(key1 == null){
					return -1;
				}
				byte[] key1_valueB1 = (byte[])key1.GetValue(AppSettings.valueNameDT1);
				// CreateSubKey makes keyName3 if it is missing, in which case ent2 is simply null.
				RegistryKey key2 = Registry.CurrentUser.CreateSubKey(keyName3);
				byte[] ent2 = (byte[])key2.GetValue(valueNameEnt);
				// With no end date and no entropy, nothing has been recorded yet, and the full
				// validTerm is reported. Entropy without an end date gives -1.
				if(key1_valueB1 == null){
					if(ent2 != null){
						key1.Close();
						key2.Close();
						return -1;
					}

					key1.Close();
					key2.Close();
					return AppSettings.validTerm;
				}
					
				DateTime dt1 = AppSettings.DecryptoDate(ent2, key1_valueB1);
					
				// Whole days between the end date and today. For example, an end of D+60 checked
				// on D+58 gives 2. A past end date gives a negative count, which is returned as 0.
				TimeSpan daysleft = dt1 -DateTime.Today;

				int day = Int32.Parse(daysleft.Days.ToString());
				if(day < 0){
					return 0;
				}
				return day;
					
			}
			catch(NullReferenceException){
				// Missing keys or values, or dates that cannot be decrypted, are reported as -1.
				return -1;
			}
			catch(CryptographicException){
				return -1;
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// 本日の日付を試用判定用の日付としてレジストリに登録する
		/// </summary>
		/// <returns>登録できた場合true</returns>
		public static bool SetDT2(){
			try{
				// Returns false unless keyName3 exists and holds entropy.
				RegistryKey key3 = Registry.CurrentUser.OpenSubKey(AppSettings.keyName3, true);
				if(key3 == null){
					return false;
				}
				byte[] ent3 = (byte[])key3.GetValue(valueNameEnt);
				if(ent3 == null){
					key3.Close();
					return false;
				}
				// Also returns false when no start date is stored, so DT2 is only written after
				// the trial has started.
				RegistryKey key1 = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
				byte[] key1_valueB0 = (byte[])key1.GetValue(AppSettings.valueNameDT0);
				if(key1_valueB0 == null){
					key1.Close();
					key3.Close();
					return false;
				}
				// 試用開始日が復号できることを確認する
				AppSettings.DecryptoDate(ent3, key1_valueB0);
				// Today, encrypted with the same entropy, becomes DT2. IsTrialLicensed later
				// requires the current day to be no earlier than this.
				key1.SetValue(AppSettings.valueNameDT2, AppSettings.EncryptoDate(ent3, DateTime.Today));
				key1.Close();
				key3.Close();
				return true;
			}
			catch(CryptographicException){
				return false;
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// 前回終了時の顧客一覧の状態を読み込み
		/// </summary>
		/// <param name="NyukinChecked">入金未確定で絞った状態</param>
		/// <param name="NyukinFrom">入金予定年月指定(開始)</param>
		/// <param name="NyukinTo">入金予定年月指定(終了)</param>
		/// <param name="SortIndex">ソート項目</param>
		/// <param name="KokyakuIndex">顧客指定項目</param>
		public static void GetLastFormMainStatus(out bool NyukinChecked, out DateTime NyukinFrom, out DateTime NyukinTo, out int SortIndex, out int KokyakuIndex){
			try{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName);
				// Values are read in the forms SetLastFormMainStatus writes: the flag as
				// "True"/"False" text, dates as short date strings parsed under the current
				// culture, and indexes as DWORD integers. A missing flag reads as false. A missing
				// date or index throws, and the exception reaches the caller.
				NyukinChecked = Convert.ToBoolean(key.GetValue(AppSettings.valueNameFormMainNyukinChecked));
				NyukinFrom = DateTime.Parse((string)key.GetValue(AppSettings.valueNameFormMainNyukinFrom));
				NyukinTo = DateTime.Parse((string)key.GetValue(AppSettings.valueNameFormMainNyukinTo));
				SortIndex = (int)key.GetValue(AppSettings.valueNameFormMainSortIndex);
				KokyakuIndex = (int)key.GetValue(AppSettings.valueNameFormMainKokyakuIndex);
				key.Close();
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// 現在の顧客一覧の状態を保存
		/// </summary>
		/// <param name="NyukinChecked">入金未確定で絞った状態</param>
		/// <param name="NyukinFrom">入金予定年月指定(開始)</param>
		/// <param name="NyukinTo">入金予定年月指定(終了)</param>
		/// <param name="SortIndex">ソート項目</param>
		/// <param name="KokyakuIndex">顧客指定項目</param>
		public static bool SetLastFormMainStatus(bool NyukinChecked, DateTime NyukinFrom, DateTime NyukinTo, int SortIndex, int KokyakuIndex){
			try{
				// Negative indexes are rejected before anything is written, so saved indexes are
				// never negative.
				if (SortIndex < 0){
					return false;
				}

				if (KokyakuIndex < 0){
					return false;
				}

				RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
				if(key == null){
					return false; // レジストリデータ異常
				}

				key.SetValue(AppSettings.valueNameFormMainNyukinChecked, NyukinChecked.ToString());
				// Only the date part is kept, written in the current culture's short date format
				// that DateTime.Parse reads back.
				key.SetValue(AppSettings.valueNameFormMainNyukinFrom, NyukinFrom.ToShortDateString());
				key.SetValue(AppSettings.valueNameFormMainNyukinTo, NyukinTo.ToShortDateString());
				// The int is stored as a DWORD, which matches the int cast on read.
				key.SetValue(AppSettings.valueNameFormMainSortIndex, SortIndex);
				key.SetValue(AppSettings.valueNameFormMainKokyakuIndex, KokyakuIndex);
				key.Close();
				return true;
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		///	 最後に開いたフォルダ名を取得する
		/// </summary>
		/// <param name="strName">保存場所のキー名</param>
		/// <returns>最後に開いたフォルダ名</returns>
		public static string GetLastOpenFolder(string strName){
			try{
				// レジストリから最後に開いたフォルダのパス名を取得する
				string strPath = "";
				// strName is a value name under keyName, such as "SaveShiwakeDir"; the result is
				// null when that value is absent.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName);
				strPath = (string)key.GetValue(strName);
				key.Close();

				return strPath;
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		///	最後に開いたフォルダ名をレジストリに設定する 
		/// </summary>
		/// <param name="strName">保存場所のキー名</param>
		/// <param name="strDir">保存しようとしているフォルダ名</param>
		/// <returns>入出力が成功したらtrue、誤った場合はfalseが返ります</returns>
		public static bool SetLastOpenFolder(string strName, string strDir){
			try{
				// 現在開いているパスをレジストリに保存する
				RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
				if(key == null){
					return false; // レジストリデータ異常
				}

				// Creates or overwrites the string value named strName.
				key.SetValue(strName, strDir);
				key.Close();
				return true;
			}
			catch(Exception ex){
				throw ex;
			}
		}
		/// <summary>
		/// 必要なレジストリキーが登録されているかをチェック
		/// </summary>
		/// <returns></returns>
		public static bool CheckRegKeys(){
			try{
				// Both the application key and keyName3 must exist; both are looked up under the
				// current user.
				if (CheckRegCuKey() == false || CheckRegLmKey() == false){
					return false;
				}
				return true;
			}
			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// 必要なHKCUレジストリキーが登録されているかをチェック
		/// </summary>
		/// <returns></returns>
		public static bool CheckRegCuKey(){
			RegistryKey key;
			try{
				key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
				if(key == null){
					return false; // レジストリデータ異常
				}
				return true;
			}

			catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// 必要なCLSIDレジストリキーが登録されているかをチェック
		/// </summary>
		/// <returns></returns>
		public static bool CheckRegLmKey(){
			RegistryKey key;
			try{
				key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName3, true);
				if(key == null){
					return false; // レジストリデータ異常
				}
				return true;
			}

			catch(Exception ex){
				throw ex;
			}
		}

		private static byte[] EncryptoDate(byte[] ent, DateTime datetime){
			// The date is formatted with the current culture, encoded as UTF-16 and protected with
			// DPAPI for the current user, with ent as additional entropy. Only the same user with
			// the same entropy can unprotect it.
			byte[] DateBytes = System.Text.Encoding.Unicode.GetBytes(datetime.ToString());
			byte[] cipher = ProtectedData.Protect(DateBytes, ent, DataProtectionScope.CurrentUser);
			return cipher;
		}

		private static DateTime DecryptoDate(byte[] ent, byte[] value){
			byte[] cipher = ProtectedData.Unprotect(value,ent, DataProtectionScope.CurrentUser);
	
			// Parsing relies on the current culture matching the one EncryptoDate used to format
			// the date.
			DateTime ret = DateTime.Parse(System.Text.Encoding.Unicode.GetString(cipher));
			return ret;
		}


		// 汎用関数
		private static string ToHexString(byte[] bytes){
			// Hex文字によるストリングHELPER
			System.Text.StringBuilder hexWords = new System.Text.StringBuilder(bytes.Length * 2);
			// Each byte becomes two lower-case hex digits, zero padded: 0x0A gives "0a" and 0xFF
			// gives "ff".
			foreach (byte byteCrypt in bytes){
				if (byteCrypt < 16 /* (0x10) */){
					hexWords.Append('0');
				}
				hexWords.Append(Convert.ToString(byteCrypt, 16));
			}
			return hexWords.ToString();
		}

		private static byte[] FromHexString(string str){
			// Reads pairs of hex digits. Length is rounded down, so an odd trailing character is
			// ignored: "0aF" gives the single byte 0x0A.
			int length = str.Length / 2;
			byte[] buff = new Byte[length];
			int stx = 0;
			for (int i = 0; i < length; i++){
				buff[i] = System.Convert.ToByte(str.Substring(stx, 2),16);
				stx += 2;
			}
			return buff;
		}
		// 汎用関数

		/// <summary>
		/// 事業所データフォルダが存在するかチェックし、無ければレジストリ情報を削除する
		/// </summary>
		public static void CheckJigyoshoDir(){
			// When the folder for the stored sub folder is gone, the stored name is removed, so
			// BaseDir falls back to the root path with a trailing backslash.
			if(Directory.Exists(AppSettings.BaseDir) == false){
				AppSettings.DeleteRegistry();
			}
		}

		/// <summary>
		/// アプリケーションキーを削除する
		/// </summary>
		public static void DeleteRegistry(){
			RegistryKey key = Registry.CurrentUser.OpenSubKey(AppSettings.keyName, true);
			// Only BaseSubDir is removed and the other values stay; with false, DeleteValue does
			// not throw when the value is absent.
			key.DeleteValue(AppSettings.valueNameBaseSubDir, false);
			key.Close();
		}
	}

}
