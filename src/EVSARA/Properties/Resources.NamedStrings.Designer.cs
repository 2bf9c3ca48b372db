namespace EVSARA.Properties {
    /// <summary>
    ///   Lớp tài nguyên dạng được mạnh dạn viết ra này dùng để tra cứu những chuỗi bản địa hóa trong...
    /// </summary>
    // Lớp này đã được lớp công cụ tự động tạo ra bằng cách sử dụng StronglyTypedResourceBuilder
    // thông qua một công cụ như ResGen hoặc Visual Studio.
    // Để thêm hoặc gỡ bỏ thành viên, hãy chỉnh sửa tệp .ResX, sau đó chạy lại ResGen
    // với tùy chọn /str hoặc xây dựng lại dự án VS của bạn.
    internal partial class Resources {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Aggressive {
            get {
                return ResourceManager.GetString("Aggressive", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Allies {
            get {
                return ResourceManager.GetString("Allies", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string amuletEarly {
            get {
                return ResourceManager.GetString("amuletEarly", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string amuletLate {
            get {
                return ResourceManager.GetString("amuletLate", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string ant {
            get {
                return ResourceManager.GetString("ant", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string antstar {
            get {
                return ResourceManager.GetString("antstar", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string banana {
            get {
                return ResourceManager.GetString("banana", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Bear {
            get {
                return ResourceManager.GetString("Bear", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string bees {
            get {
                return ResourceManager.GetString("bees", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Blockchain {
            get {
                return ResourceManager.GetString("Blockchain", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string BurningTree {
            get {
                return ResourceManager.GetString("BurningTree", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string bush {
            get {
                return ResourceManager.GetString("bush", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string buttfly {
            get {
                return ResourceManager.GetString("buttfly", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string cancel {
            get {
                return ResourceManager.GetString("cancel", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string cat {
            get {
                return ResourceManager.GetString("cat", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string catstar {
            get {
                return ResourceManager.GetString("catstar", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Certik {
            get {
                return ResourceManager.GetString("Certik", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string cherries {
            get {
                return ResourceManager.GetString("cherries", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string company {
            get {
                return ResourceManager.GetString("company", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Cyber {
            get {
                return ResourceManager.GetString("Cyber", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string CyberKitties {
            get {
                return ResourceManager.GetString("CyberKitties", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Defensive {
            get {
                return ResourceManager.GetString("Defensive", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string dust {
            get {
                return ResourceManager.GetString("dust", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string earth {
            get {
                return ResourceManager.GetString("earth", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string EOS {
            get {
                return ResourceManager.GetString("EOS", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string files {
            get {
                return ResourceManager.GetString("files", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string folder {
            get {
                return ResourceManager.GetString("folder", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string foldermouseover {
            get {
                return ResourceManager.GetString("foldermouseover", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string FullLoad {
            get {
                return ResourceManager.GetString("FullLoad", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gAnimals {
            get {
                return ResourceManager.GetString("gAnimals", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gedan {
            get {
                return ResourceManager.GetString("gedan", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gFruits {
            get {
                return ResourceManager.GetString("gFruits", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gHand {
            get {
                return ResourceManager.GetString("gHand", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gHeart {
            get {
                return ResourceManager.GetString("gHeart", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gHorror {
            get {
                return ResourceManager.GetString("gHorror", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gnine {
            get {
                return ResourceManager.GetString("gnine", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GozmonySword {
            get {
                return ResourceManager.GetString("GozmonySword", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GozmonyUI {
            get {
                return ResourceManager.GetString("GozmonyUI", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string grape {
            get {
                return ResourceManager.GetString("grape", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gShoes {
            get {
                return ResourceManager.GetString("gShoes", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gstar {
            get {
                return ResourceManager.GetString("gstar", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GundamGunstelion {
            get {
                return ResourceManager.GetString("GundamGunstelion", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string gVia {
            get {
                return ResourceManager.GetString("gVia", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string ImmuneZone {
            get {
                return ResourceManager.GetString("ImmuneZone", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Key {
            get {
                return ResourceManager.GetString("Key", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string KeyCap {
            get {
                return ResourceManager.GetString("KeyCap", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string KeyCupid {
            get {
                return ResourceManager.GetString("KeyCupid", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string KeyFood {
            get {
                return ResourceManager.GetString("KeyFood", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string KeyPotato {
            get {
                return ResourceManager.GetString("KeyPotato", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string KeyProduce {
            get {
                return ResourceManager.GetString("KeyProduce", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string KeyRussia {
            get {
                return ResourceManager.GetString("KeyRussia", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string KeySchool {
            get {
                return ResourceManager.GetString("KeySchool", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string KeyUK {
            get {
                return ResourceManager.GetString("KeyUK", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string LaBuDust {
            get {
                return ResourceManager.GetString("LaBuDust", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Lnd {
            get {
                return ResourceManager.GetString("Lnd", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string magic {
            get {
                return ResourceManager.GetString("magic", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Mainframe {
            get {
                return ResourceManager.GetString("Mainframe", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string MarkST {
            get {
                return ResourceManager.GetString("MarkST", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Mercury {
            get {
                return ResourceManager.GetString("Mercury", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string mothra {
            get {
                return ResourceManager.GetString("mothra", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string MovewiseToken {
            get {
                return ResourceManager.GetString("MovewiseToken", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string NFT {
            get {
                return ResourceManager.GetString("NFT", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string no {
            get {
                return ResourceManager.GetString("no", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string nont {
            get {
                return ResourceManager.GetString("nont", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string obamium {
            get {
                return ResourceManager.GetString("obamium", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string PVPBattle {
            get {
                return ResourceManager.GetString("PVPBattle", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string QuyetdAVC {
            get {
                return ResourceManager.GetString("QuyetdAVC", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RecordCoin {
            get {
                return ResourceManager.GetString("RecordCoin", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Record_Key {
            get {
                return ResourceManager.GetString("Record_Key", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RecordVnd {
            get {
                return ResourceManager.GetString("RecordVnd", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Recover_Key {
            get {
                return ResourceManager.GetString("Recover_Key", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RecoverCoin {
            get {
                return ResourceManager.GetString("RecoverCoin", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RecoverVnd {
            get {
                return ResourceManager.GetString("RecoverVnd", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string ri0 {
            get {
                return ResourceManager.GetString("ri0", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string rlucky {
            get {
                return ResourceManager.GetString("rlucky", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnGozmonySword {
            get {
                return ResourceManager.GetString("RnGozmonySword", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnGundamGunstelion {
            get {
                return ResourceManager.GetString("RnGundamGunstelion", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnKeyCap {
            get {
                return ResourceManager.GetString("RnKeyCap", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnKeyCup {
            get {
                return ResourceManager.GetString("RnKeyCup", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnKeyFood {
            get {
                return ResourceManager.GetString("RnKeyFood", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnKeyPotato {
            get {
                return ResourceManager.GetString("RnKeyPotato", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnKeyProduce {
            get {
                return ResourceManager.GetString("RnKeyProduce", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnKeyRussia {
            get {
                return ResourceManager.GetString("RnKeyRussia", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnKeySchool {
            get {
                return ResourceManager.GetString("RnKeySchool", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnKeyUK {
            get {
                return ResourceManager.GetString("RnKeyUK", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnObamium {
            get {
                return ResourceManager.GetString("RnObamium", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnRecord_KeyCap {
            get {
                return ResourceManager.GetString("RnRecord_KeyCap", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnRecord_KeyCup {
            get {
                return ResourceManager.GetString("RnRecord_KeyCup", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnRecord_KeyFood {
            get {
                return ResourceManager.GetString("RnRecord_KeyFood", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnRecord_KeyPotato {
            get {
                return ResourceManager.GetString("RnRecord_KeyPotato", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnRecord_KeyProduce {
            get {
                return ResourceManager.GetString("RnRecord_KeyProduce", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnRecord_KeyRussia {
            get {
                return ResourceManager.GetString("RnRecord_KeyRussia", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnRecord_KeySchool {
            get {
                return ResourceManager.GetString("RnRecord_KeySchool", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnRecord_KeyUK {
            get {
                return ResourceManager.GetString("RnRecord_KeyUK", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnUIHair {
            get {
                return ResourceManager.GetString("RnUIHair", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RnUISword {
            get {
                return ResourceManager.GetString("RnUISword", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RomanNumberal_Uret {
            get {
                return ResourceManager.GetString("RomanNumberal_Uret", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string rose {
            get {
                return ResourceManager.GetString("rose", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string rote {
            get {
                return ResourceManager.GetString("rote", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string RubyCoin {
            get {
                return ResourceManager.GetString("RubyCoin", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string ryujin {
            get {
                return ResourceManager.GetString("ryujin", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string ryzy {
            get {
                return ResourceManager.GetString("ryzy", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string scishield {
            get {
                return ResourceManager.GetString("scishield", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string scz {
            get {
                return ResourceManager.GetString("scz", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string simple {
            get {
                return ResourceManager.GetString("simple", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string simpleStar {
            get {
                return ResourceManager.GetString("simpleStar", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string sing {
            get {
                return ResourceManager.GetString("sing", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string singstar {
            get {
                return ResourceManager.GetString("singstar", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Skibidi {
            get {
                return ResourceManager.GetString("Skibidi", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string snake {
            get {
                return ResourceManager.GetString("snake", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string source {
            get {
                return ResourceManager.GetString("source", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Strength {
            get {
                return ResourceManager.GetString("Strength", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string submarineST {
            get {
                return ResourceManager.GetString("submarineST", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string tortoise {
            get {
                return ResourceManager.GetString("tortoise", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string troop {
            get {
                return ResourceManager.GetString("troop", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Uret {
            get {
                return ResourceManager.GetString("Uret", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Value {
            get {
                return ResourceManager.GetString("Value", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string VeChain {
            get {
                return ResourceManager.GetString("VeChain", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string VoleMulti {
            get {
                return ResourceManager.GetString("VoleMulti", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string VSPlyer {
            get {
                return ResourceManager.GetString("VSPlyer", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string wall1 {
            get {
                return ResourceManager.GetString("wall1", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string water {
            get {
                return ResourceManager.GetString("water", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string watermelon {
            get {
                return ResourceManager.GetString("watermelon", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string wind {
            get {
                return ResourceManager.GetString("wind", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string winway {
            get {
                return ResourceManager.GetString("winway", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string wolf {
            get {
                return ResourceManager.GetString("wolf", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string Wood {
            get {
                return ResourceManager.GetString("Wood", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string yes {
            get {
                return ResourceManager.GetString("yes", (global::System.Globalization.CultureInfo)S0bbAS5x5T);
            }
        }
    }
}
