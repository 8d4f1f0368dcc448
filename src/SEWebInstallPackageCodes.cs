/*
 * Maps each download file name to a fixed code string chosen by the file's extension. The map is a
 * static dictionary built lazily: the first call to GetPackageCode or GetPackageFilesCount that
 * finds it empty walks the keys of SEWebInstallConstants.DownloadFiles. It turns each extension
 * into a constant name such as SE_001 and stores the matching constant. The table is then reused
 * by every instance, so DownloadFiles must be filled before the first lookup, and later changes to
 * it are not picked up.
 */
using System;
using System.Collections.Generic;

namespace SEWebInstall
{
    /// <summary>
    /// Instances hold no state of their own. Every instance shares the one static table, so
    /// creating a new instance does not rebuild it.
    /// </summary>
    public class SEWebInstallPackageCodes
    {
        /// <summary>
        /// Keyed by each DownloadFiles key exactly as stored, using the default case-sensitive
        /// string comparer, with the constants below as values. It stays empty until the first
        /// lookup and, once filled, is never cleared by this class.
        /// </summary>
        private static Dictionary<string, string> dictPackageCodes = new Dictionary<string, string>();

        #region SE_EXE non multi-file package codes
        /// <summary>
        /// Stored for an .exe key only when DownloadFiles holds more than one entry; see the count
        /// check in PopulateCheckSumDict.
        /// </summary>
        private const string SE_EXE = "4396eaf955248ca05b260ed5406a025a26408ce1b966954432485b8b1772db45d0c2b5c145235e5685d0e7ddfd6ee65780fbaf5f19e6a28857e8affaecefcfd9";
        #endregion
        #region SE_EXE multi-file package codes
        /// <summary>
        /// Each numbered constant pairs with the file extension of the same digits; for example, a
        /// key ending in .013 receives SE_013.
        /// </summary>
        private const string SE_001 = "fb5ae04462f429f3853cb46d33e615e72dd749e711bfaf5465122fd530439230d08caded35d9cc501e7927ca2af543c7419a803f2b18b723690641f87731b912";

        private const string SE_002 = "748ebea0b588b8881a828262bbc4f7c44c10bb87c32a4a50d6873dc1f842fbafb98c911415ab1774565283e2ea093a54e70969da5abf38b5624bde2fdbb52ee3";

        private const string SE_003 = "87e0cb00bf03e826cb7d75304d59320954fda818a10d0246cb536503329cc2890a0504c581006dd8471d3875fdf6f973e8bf855cb6092e71c34e128f15708cbb";

        private const string SE_004 = "b33dd5fbe6741d39b01aeda672c2d0ab555d22216c17b24968b8981586c104fa6f3964b6a40537a831017f8834ea3188152bc6e696bd62e5734e2ed2b5b2a1bb";

        private const string SE_005 = "e66c06196f47f89fa36cd78befee14bd88c113ea043c47ddd76dc444b0d752e3a3a116fd1934116ef0f1e3ee89a155794917d0c729f9bfa962c79d8aa21b5e38";

        private const string SE_006 = "b4fd2acbf14923521ef3393b194dcf8adfc91d1dffd9f2cc29e81e5ff3d9e6e48e2e6fd5deb69fd395d3f3f90797b3aed961755c80c53eb088fead9eae27487a";

        private const string SE_007 = "4f07efd53f9969447c3e539a08222dccf9f8b66ce36ce988dba6a20f3770ff75c172e2360eb0617a0a12fe5522801b5564dd3d204d30c297c2a9347a7e3c72d3";

        private const string SE_008 = "c43664c1843a2f4bc3feb6b68212db0383a123caae258d7bfb4b7178bebb08a2ce739f88766bad67725717ca0b6551aabe59c0d4efa10fb13512b35f0eee2f9a";

        private const string SE_009 = "0e23c67329dd0a792e158209e22250b8ea14dc0b08911d5006e566bb37254d2b70bf09c071ce760ac55a519f1748ac4b68e94b8180e949f9dbe30545ddd36e80";

        private const string SE_010 = "5c80df342d26fe581ebde431b7f4add425170d72c7ca0dc838e995ef3e6c18b65169fd95d9f44c67005653fddf6787e11042407bc8feea315a82ab616bcd93f2";

        private const string SE_011 = "5f4ef16900b4f8ab4835ea78371af131f1f487287da451b46aead254f911a2f7c05c3f85a7a8aaed6b2aee80ba323c475a49fb7a7a216486093cc4c87a66d54d";

        private const string SE_012 = "b2cdfb0597291255f0603e3172543dceb4abd4879eb2d618779fceb7fa16976c0170b4c1df6f96be03025899e2cd05efbf8281b1b579b3b3e276504167e7a46a";

        private const string SE_013 = "fd5c979db47baf85623b68f5081ec47cf2ac70747f99a8bd423140ea157c8775e48eed5704931f3701a919238930de7b0515e54b251b8b03279e248db5564cd9";

        private const string SE_014 = "730eb18394b7aee68a00746e8c2c0b8ba40f76bfc3771421bb9d2b3c8fa0bae779ad49890f59aba6413ea4070b48ed55a51e3e0a399e896f5bf9419d2cf77922";

        private const string SE_015 = "89c8ab6cb37173e93b8139997b8613dd12be33eac1455899c52cdc8ae4a0e3d4a42d77060e31b7dfc39bcf32a3f82cb25652495043ef5499e8c1c84ca6a2dc81";

        private const string SE_016 = "c4c30cb8ddf21c129edfdc1084e8d22818fd1110418b033daaea83d9ada1a27c6b9a0490edb7510ae91474759ac57ab5bafde538fecbf787610f55c4e697cec7";

        private const string SE_017 = "d240b3891a5867544fc5d45716d90e877efb9988be53edf629715fd2555264681e95a9851a13600fa93809a2ae6ad4a7660b83892c975ceda95bb798a69121a1";

        private const string SE_018 = "288af387a3b51b7a57895e04088bd40e88030a1efa87eb43e3a7c43362b3dd867140d21d6e4852aa2c5e01d3019b7a7e0c8b327525ee7c210faf4d0d2910f708";

        private const string SE_019 = "0be38f8f1ea6d4d54f430c86fef8ece5dbe0d9c978f7aa82657eb13dd9f9daa391f675ec34586359749283a7ba58325621ae8e04233b974a0daede92a3c34668";

        private const string SE_020 = "42851462c1a8c71805a2279210aac71a724fc6f91bfe8f6832d44dc2bff3a8aa5a0ce8f33cbeaa4638de750d64f5ffd549a5dd99767b6ea8d9c3bd72a86ffef5";

        private const string SE_021 = "35150bee6745965e2c119fc4c8a1b55382cbcfe11f9cc80ecbf26703ff3b8b55b51424fddf4cbe7fbd57752802f9c79e402837811c1f3e7abb1aaddeab7ffe76";

        private const string SE_022 = "4e6dad48879cd11b1dd8c3cd0b5d50bacb07fd7d06eeab56fd0f4392eb697225035e106ef955635dbb28792648d5b653a91021e0755b38590b73a0512f4f768c";

        private const string SE_023 = "bfc6f7eca39d1d11226b67df587cd34d60be0fae5313bde0ff1cc0c13fcb34bcb31053762a0b918dad57c6bbf17ac72d9cdb8453090e6ea24d9f7d1a9e1ddfe2";

        private const string SE_024 = "185e87ad32ff07b9d8050eb5af97272c5ba4e52f4eae85f4a4feca8c216eb6d3c6e894340d26e4d18475ddc3afe5274c8d60f4db53be09a0c6e3c910d0f0133a";

        private const string SE_025 = "82d8f416cc92e8ed3f25b2e049313db89888d6dccaef615b25b6687eab9176b8f2af4b94dbed9766fdab80ebd9e2def1ca0316857b4669d25bd221f10149afd7";

        private const string SE_026 = "4525839dc387cfbd98dc3768c06de93e91e6b03caa9efaec771df8f76b79fbfff56861ef5732f71abe4701bd1d4cd41046c6bbdb0e74453d99500f7baadc05c5";

        private const string SE_027 = "399eff6ef9a8ae91c65f96881b7ff7cae021673eea5971ecb727ed0a2efff2c13c0d5fd510d8fd40131d1cd3ca9bdff66055c2d6ad447955c81acc57a8696374";

        private const string SE_028 = "";

        private const string SE_029 = "";

        private const string SE_030 = "";

        /// <summary>
        /// Stored for an .exe key when DownloadFiles holds exactly one entry, as the counterpart of
        /// SE_EXE.
        /// </summary>
        private const string SE_CS_EXE = "5a7b9f7b556cb2759af7ef1f37942aef7d5cd494e0b76dcce0e4239ea0e8c77639b9f7e5bf3c28956e54c5701de80ef95ff75f0d74a83cd96cef6a74f409759d";

        #endregion

        /// <summary>
        /// Fills dictPackageCodes from the current DownloadFiles keys. A key whose extension
        /// matches no branch gets no entry, so the table can end up smaller than DownloadFiles, or
        /// empty. When it is empty, the next lookup calls this method again. Add would throw on a
        /// duplicate key, but none can arise in one pass because DownloadFiles keys are already
        /// unique. The callers' Count == 0 check keeps this method from running over a filled
        /// table.
        /// </summary>
        private void PopulateCheckSumDict()
        {
            string strFileNameKey = "";

            foreach (string strKey in SEWebInstallConstants.DownloadFiles.Keys)
            {
                // Takes the text after the last dot and prefixes SE_, so "Setup.exe" gives
                // "SE_exe" and "Setup.012" gives "SE_012". For a key with no dot, LastIndexOf
                // returns -1, so Substring(0) keeps the whole key.
                strFileNameKey = "SE_" + strKey.Substring(strKey.LastIndexOf(".") + 1);
                // Upper-casing lets .EXE, .exe and .Exe all reach the SE_EXE branch, and it leaves
                // the digit extensions unchanged. The dictionary key itself keeps its original
                // case.
                strFileNameKey = strFileNameKey.ToUpper();

                if (strFileNameKey.Equals("SE_EXE"))
                {
                    // Count covers every DownloadFiles entry, not only the matched ones. With two
                    // or more files, such as an .exe plus .001 parts, SE_EXE is stored; with the
                    // .exe alone, SE_CS_EXE is stored.
                    if (SEWebInstallConstants.DownloadFiles.Count > 1)
                        dictPackageCodes.Add(strKey, SE_EXE);
                    else
                        dictPackageCodes.Add(strKey, SE_CS_EXE);
                }
                else if (strFileNameKey.Equals("SE_001"))
                {
                    // Each numbered branch stores the constant whose suffix equals the extension.
                    // The suffixes are distinct, so at most one branch can match a given key.
                    dictPackageCodes.Add(strKey, SE_001);
                }
                else if (strFileNameKey.Equals("SE_002"))
                {
                    dictPackageCodes.Add(strKey, SE_002);
                }
                else if (strFileNameKey.Equals("SE_003"))
                {
                    dictPackageCodes.Add(strKey, SE_003);
                }
                else if (strFileNameKey.Equals("SE_004"))
                {
                    dictPackageCodes.Add(strKey, SE_004);
                }
                else if (strFileNameKey.Equals("SE_005"))
                {
                    dictPackageCodes.Add(strKey, SE_005);
                }
                else if (strFileNameKey.Equals("SE_006"))
                {
                    dictPackageCodes.Add(strKey, SE_006);
                }
                else if (strFileNameKey.Equals("SE_007"))
                {
                    dictPackageCodes.Add(strKey, SE_007);
                }
                else if (strFileNameKey.Equals("SE_008"))
                {
                    dictPackageCodes.Add(strKey, SE_008);
                }
                else if (strFileNameKey.Equals("SE_009"))
                {
                    dictPackageCodes.Add(strKey, SE_009);
                }
                else if (strFileNameKey.Equals("SE_010"))
                {
                    dictPackageCodes.Add(strKey, SE_010);
                }
                else if (strFileNameKey.Equals("SE_011"))
                {
                    dictPackageCodes.Add(strKey, SE_011);
                }
                else if (strFileNameKey.Equals("SE_012"))
                {
                    dictPackageCodes.Add(strKey, SE_012);
                }
                else if (strFileNameKey.Equals("SE_013"))
                {
                    dictPackageCodes.Add(strKey, SE_013);
                }
                else if (strFileNameKey.Equals("SE_014"))
                {
                    dictPackageCodes.Add(strKey, SE_014);
                }
                else if (strFileNameKey.Equals("SE_015"))
                {
                    dictPackageCodes.Add(strKey, SE_015);
                }
                else if (strFileNameKey.Equals("SE_016"))
                {
                    dictPackageCodes.Add(strKey, SE_016);
                }
                else if (strFileNameKey.Equals("SE_017"))
                {
                    dictPackageCodes.Add(strKey, SE_017);
                }
                else if (strFileNameKey.Equals("SE_018"))
                {
                    dictPackageCodes.Add(strKey, SE_018);
                }
                else if (strFileNameKey.Equals("SE_019"))
                {
                    dictPackageCodes.Add(strKey, SE_019);
                }
                else if (strFileNameKey.Equals("SE_020"))
                {
                    dictPackageCodes.Add(strKey, SE_020);
                }
                else if (strFileNameKey.Equals("SE_021"))
                {
                    dictPackageCodes.Add(strKey, SE_021);
                }
                else if (strFileNameKey.Equals("SE_022"))
                {
                    dictPackageCodes.Add(strKey, SE_022);
                }
                else if (strFileNameKey.Equals("SE_023"))
                {
                    dictPackageCodes.Add(strKey, SE_023);
                }
                else if (strFileNameKey.Equals("SE_024"))
                {
                    dictPackageCodes.Add(strKey, SE_024);
                }
                else if (strFileNameKey.Equals("SE_025"))
                {
                    dictPackageCodes.Add(strKey, SE_025);
                }
                else if (strFileNameKey.Equals("SE_026"))
                {
                    dictPackageCodes.Add(strKey, SE_026);
                }
                else if (strFileNameKey.Equals("SE_027"))
                {
                    dictPackageCodes.Add(strKey, SE_027);
                }
                else if (strFileNameKey.Equals("SE_028"))
                {
                    dictPackageCodes.Add(strKey, " ");
                }
                else if (strFileNameKey.Equals("SE_029"))
                {
                    dictPackageCodes.Add(strKey, " ");
                }
                else if (strFileNameKey.Equals("SE_030"))
                {
                    dictPackageCodes.Add(strKey, " ");
                }
            }
        }

        /// <summary>
        /// Returns the code stored for the file-name part of strFileName, or an empty string when
        /// that name has no entry. The argument may be a full path or a bare name, because only the
        /// text after the last backslash is matched.
        /// </summary>
        public string GetPackageCode(string strFileName)
        {
            string checkSum = "";

            // Builds the table on first use. It can run again only while the table is still empty,
            // as described at PopulateCheckSumDict.
            if (dictPackageCodes.Count == 0)
                PopulateCheckSumDict();

            // "C:\Temp\Setup.005" becomes "Setup.005". With no backslash, LastIndexOf gives -1 and
            // the whole string is kept. A forward slash is not treated as a separator.
            string strFileToMatch = strFileName.Substring(strFileName.LastIndexOf("\\") + 1);
            // The match is exact and case-sensitive against the stored DownloadFiles key, so a
            // name that differs only in case, or a key that was stored with a path, finds nothing.
            // TryGetValue leaves checkSum null on a miss, so it is reset to return "" rather than
            // null.
            if (!dictPackageCodes.TryGetValue(strFileToMatch, out checkSum))
                checkSum = "";

            return checkSum;
        }

        /// <summary>
        /// Counts only the files that received a code, not all of DownloadFiles. For example, with
        /// the keys Setup.exe, Setup.001 and readme.txt, the result is 2, because SE_TXT matches no
        /// branch.
        /// </summary>
        public int GetPackageFilesCount()
        {
            if (dictPackageCodes.Count == 0)
                PopulateCheckSumDict();

            return dictPackageCodes.Count;  
        }

    }
}
