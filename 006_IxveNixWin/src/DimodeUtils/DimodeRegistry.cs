using System;
using Microsoft.Win32;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 사용자별 설정 값(레지스트리). HKEY_CURRENT_USER\Software\IxveNix.Win\[프로그램\]섹션 아래에
    /// 키/값 문자열로 둔다 (mono 는 레지스트리를 사용자 폴더의 파일에 둔다).
    /// </summary>
    public class DimodeRegistry
    {
        private const string ROOT = @"Software\IxveNix.Win";

        /// <summary>섹션/키의 값을 읽는다. 없으면 빈 문자열.</summary>
        public static string GetRigistryProfile(string section, string key)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(ROOT + @"\" + section))
            {
                object value = (rk == null) ? null : rk.GetValue(key);
                return (value == null) ? string.Empty : value.ToString();
            }
        }

        /// <summary>섹션/키에 값을 쓴다 (섹션이 없으면 만든다).</summary>
        public static void SetRegistryProfile(string section, string key, string value)
        {
            Write(ROOT + @"\" + section, key, value);
        }

        /// <summary>프로그램(appName)별 위치 아래 섹션/키에 값을 쓴다.</summary>
        public static void SetNewRegistryProfile(string appName, string section, string key, string value)
        {
            Write(ROOT + @"\" + appName + @"\" + section, key, value);
        }

        private static void Write(string path, string key, string value)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(path))
            {
                rk.SetValue(key, value ?? string.Empty);
            }
        }
    }
}
