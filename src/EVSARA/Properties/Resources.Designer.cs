namespace EVSARA.Properties {
    internal partial class Resources {
        
        internal static string ResourceString01 {
            get {
                return ((string)(ResourceManager.GetObject("⇔.⇮", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString02 {
            get {
                return ((string)(ResourceManager.GetObject("╋.╜", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString03 {
            get {
                return ((string)(ResourceManager.GetObject("⛝.━", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString04 {
            get {
                return ((string)(ResourceManager.GetObject("⭓.╙", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString05 {
            get {
                return ((string)(ResourceManager.GetObject("╡.⛒", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString06 {
            get {
                return ((string)(ResourceManager.GetObject("⚕.╮", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString07 {
            get {
                return ((string)(ResourceManager.GetObject("╜.⎾", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString08 {
            get {
                return ((string)(ResourceManager.GetObject("▇.┐", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString09 {
            get {
                return ((string)(ResourceManager.GetObject("⇼.╤", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString10 {
            get {
                return ((string)(ResourceManager.GetObject("⇩.╨", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString11 {
            get {
                return ((string)(ResourceManager.GetObject("▬.▀", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString12 {
            get {
                return ((string)(ResourceManager.GetObject("⛸.╳", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString13 {
            get {
                return ((string)(ResourceManager.GetObject("▍.╚", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString14 {
            get {
                return ((string)(ResourceManager.GetObject("⇟.⚘", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString15 {
            get {
                return ((string)(ResourceManager.GetObject("▛.⌒", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString16 {
            get {
                return ((string)(ResourceManager.GetObject("▛.⌐", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString17 {
            get {
                return ((string)(ResourceManager.GetObject("╡.╦", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString18 {
            get {
                return ((string)(ResourceManager.GetObject("▇.⚛", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString19 {
            get {
                return ((string)(ResourceManager.GetObject("▛.⌘", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString20 {
            get {
                return ((string)(ResourceManager.GetObject("╡.╬", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString21 {
            get {
                return ((string)(ResourceManager.GetObject("▮.┌", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString22 {
            get {
                return ((string)(ResourceManager.GetObject("⇼.╜", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString23 {
            get {
                return ((string)(ResourceManager.GetObject("⦷.╥", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString24 {
            get {
                return ((string)(ResourceManager.GetObject("╕.⚜", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString25 {
            get {
                return ((string)(ResourceManager.GetObject("▉.█", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString26 {
            get {
                return ((string)(ResourceManager.GetObject("▉.╔", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString27 {
            get {
                return ((string)(ResourceManager.GetObject("▇.╨", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString28 {
            get {
                return ((string)(ResourceManager.GetObject("┼.⛣", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString29 {
            get {
                return ((string)(ResourceManager.GetObject("╋.╩", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString30 {
            get {
                return ((string)(ResourceManager.GetObject("▉.╥", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString31 {
            get {
                return ((string)(ResourceManager.GetObject("⇼.╙", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString32 {
            get {
                return ((string)(ResourceManager.GetObject("╜.⏎", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString33 {
            get {
                return ((string)(ResourceManager.GetObject("▛.⚐", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString34 {
            get {
                return ((string)(ResourceManager.GetObject("▌.▐", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString35 {
            get {
                return ((string)(ResourceManager.GetObject("▛.⌣", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString36 {
            get {
                return ((string)(ResourceManager.GetObject("╕.╛", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString37 {
            get {
                return ((string)(ResourceManager.GetObject("┽.┐", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString38 {
            get {
                return ((string)(ResourceManager.GetObject("▞.╜", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString39 {
            get {
                return ((string)(ResourceManager.GetObject("⇛.⇢", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString40 {
            get {
                return ((string)(ResourceManager.GetObject("▖.▗", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString41 {
            get {
                return ((string)(ResourceManager.GetObject("╪.⛶", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString42 {
            get {
                return ((string)(ResourceManager.GetObject("▟.⌗", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString43 {
            get {
                return ((string)(ResourceManager.GetObject("╜.´", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString44 {
            get {
                return ((string)(ResourceManager.GetObject("▉.╨", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString45 {
            get {
                return ((string)(ResourceManager.GetObject("▍.╙", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString46 {
            get {
                return ((string)(ResourceManager.GetObject("╒.▚", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString47 {
            get {
                return ((string)(ResourceManager.GetObject("⇩.⛉", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString48 {
            get {
                return ((string)(ResourceManager.GetObject("█.┌", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString49 {
            get {
                return ((string)(ResourceManager.GetObject("▞.╞", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString50 {
            get {
                return ((string)(ResourceManager.GetObject("▁.▏", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString51 {
            get {
                return ((string)(ResourceManager.GetObject("▟.⏍", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString52 {
            get {
                return ((string)(ResourceManager.GetObject("▉.⚙", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString53 {
            get {
                return ((string)(ResourceManager.GetObject("╋.╠", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString54 {
            get {
                return ((string)(ResourceManager.GetObject("▅.▘", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString55 {
            get {
                return ((string)(ResourceManager.GetObject("▙.▔", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString56 {
            get {
                return ((string)(ResourceManager.GetObject("╪.☲", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString57 {
            get {
                return ((string)(ResourceManager.GetObject("╦.╬", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString58 {
            get {
                return ((string)(ResourceManager.GetObject("▛.⌠", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString59 {
            get {
                return ((string)(ResourceManager.GetObject("┘.┐", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString60 {
            get {
                return ((string)(ResourceManager.GetObject("▉.╔", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString61 {
            get {
                return ((string)(ResourceManager.GetObject("╦.═", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString62 {
            get {
                return ((string)(ResourceManager.GetObject("▓.╠", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString63 {
            get {
                return ((string)(ResourceManager.GetObject("╘.▒", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString64 {
            get {
                return ((string)(ResourceManager.GetObject("▉.╔", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString65 {
            get {
                return ((string)(ResourceManager.GetObject("▙.▛", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString66 {
            get {
                return ((string)(ResourceManager.GetObject("┽.┴", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString67 {
            get {
                return ((string)(ResourceManager.GetObject("▉.┌", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString68 {
            get {
                return ((string)(ResourceManager.GetObject("▞.╜", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString69 {
            get {
                return ((string)(ResourceManager.GetObject("ResourceString69", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString70 {
            get {
                return ((string)(ResourceManager.GetObject("ResourceString70", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString71 {
            get {
                return ((string)(ResourceManager.GetObject("ResourceString71", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString72 {
            get {
                return ((string)(ResourceManager.GetObject("ResourceString72", S0bbAS5x5T)));
            }
        }
        
        internal static string ResourceString73 {
            get {
                return ((string)(ResourceManager.GetObject("ResourceString73", S0bbAS5x5T)));
            }
        }
    }
}
