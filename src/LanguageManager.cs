/*
 * Looks up user-interface text by key in one of five built-in languages held in memory.
 * Construction picks a language code from the current culture and then fills the nested table, so
 * the table exists before any lookup. The shared Instance property creates that object lazily on
 * first use. The indexer reads from the table under CurrentLanguage, which callers may change at
 * any time, and returns a fixed fallback string instead of throwing for unknown keys or languages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Language
{
    /// <summary>
    /// Holds every translation in memory and depends on no resource files, so a text can only be
    /// added or changed by editing InitializeTranslations.
    /// </summary>
    public class LanguageManager
    {
        /// <summary>
        /// Backing field for Instance; it stays null until the first read of that property.
        /// </summary>
        private static LanguageManager instance;
        /// <summary>
        /// Outer key is a language code ("eng", "por", "spn", "viet", "chs"), inner key is a text
        /// identifier; each shown language defines the same 24 identifiers.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> translations;

        /// <summary>
        /// The setter accepts any string without checking it against the table; a code that is
        /// absent there makes every lookup return "Undefined", and a null code makes the indexer
        /// throw.
        /// </summary>
        public string CurrentLanguage { get; set; }

        /// <summary>
        /// The constructor is public, so objects other than Instance can exist; each has its own
        /// table and its own CurrentLanguage, and changing one does not affect the others.
        /// </summary>
        public LanguageManager()
        {
            // Only the exact culture name is compared, so a neutral or regional variant such as
            // "pt-PT" or "es-MX" falls through to English.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Comparison ignores case, so "PT-BR" also selects "por".
            if (culture.Name.Equals("pt-BR", StringComparison.OrdinalIgnoreCase))
            {
                CurrentLanguage = "por";
            }
            else if (culture.Name.Equals("en-US", StringComparison.OrdinalIgnoreCase))
            {
                CurrentLanguage = "eng";
            }
            else if (culture.Name.Equals("vi-VN", StringComparison.OrdinalIgnoreCase))
            {
                CurrentLanguage = "viet";
            }
            else if (culture.Name.Equals("es-ES", StringComparison.OrdinalIgnoreCase))
            {
                CurrentLanguage = "spn";

            }else
            {
                // Every unmatched culture, including the invariant culture whose name is empty,
                // lands here; "chs" is never chosen by this chain and is reached only by assigning
                // CurrentLanguage.
                CurrentLanguage = "eng";
            }

            // Must run before any indexer call, because the indexer dereferences the translations
            // field without a null check.
            InitializeTranslations();
        }


        /// <summary>
        /// Returns one shared object, creating it on the first read; its language therefore
        /// reflects the culture current at that moment, not at any later time.
        /// </summary>
        public static LanguageManager Instance
        {
            get
            {
                // The object is built once and then reused; later culture changes do not re-run
                // the constructor's language selection.
                if (instance == null)
                {
                    instance = new LanguageManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Builds the whole table from literals and replaces any existing one; to add a text, give
        /// it the same key in every language block, or that language falls back to "Undefined".
        /// </summary>
        private void InitializeTranslations()
        {

            // Collection initializers call Add, so a duplicate key within one block would throw
            // ArgumentException during construction and leave the object unusable.
            translations = new Dictionary<string, Dictionary<string, string>>()
{
    {"eng", new Dictionary<string, string>()
        {
            {"Update_Verify", "Checking for updates..."},
            {"Update_Updating", "Downloading updates"},
            {"VCRuntime", "Installing VCRuntime Please wait!"},
            {"Reinforce_Revalidate",  "Force revalidation of files"},
            {"MainNotFound", "The main game executable was not found!"},
            {"PlayGameTitle",  "PLAY"},
            {"AccessSite", "Access website"},
            {"Register",  "Register"},
            {"Settings_Title",  "SETTINGS"},
            {"Saved_Text_Title",  "* Your changes are saved automatically."},
            {"Settings_Instance_Label",  "Instance"},
            {"Settings_Resolution_Label",  "Resolution"},
            {"Settings_Language_Label",  "Language"},
            {"Settings_Login_Access_Label",  "Access Login"},
            {"Settings_Instance_1",  "Instance #1"},
            {"Settings_Instance_2",  "Instance #2"},
            {"Settings_Instance_3",  "Instance #3"},
            {"Settings_Instance_4",  "Instance #4"},
            {"Settings_Instance_5",  "Instance #5"},
            {"Settings_Instance_6",  "Instance #6"},
            {"Settings_Instance_7",  "Instance #7"},
            {"Settings_Instance_8",  "Instance #8"},
            {"Settings_Instance_9",  "Instance #9"},
            {"Settings_Instance_10",  "Instance #10"}
        }
    },
    {"por", new Dictionary<string, string>()
        {
            {"Update_Verify", "Verificando atualizações..."},
            {"Update_Updating", "Baixando atualizações"},
            {"VCRuntime", "Instalando VCRuntime Aguarde!"},
            {"Reinforce_Revalidate", "Forçar revalidação de arquivos"},
            {"MainNotFound", "O main principal do jogo não foi encontrado!"},
            {"PlayGameTitle", "JOGAR"},
            {"AccessSite", "Acessar o site"},
            {"Register", "Cadastre-se"},
            {"Settings_Title", "CONFIGURAÇÕES"},
            {"Saved_Text_Title", "* Suas alterações são salvas automaticamente."},
            {"Settings_Instance_Label", "Instância"},
            {"Settings_Resolution_Label", "Resolução"},
            {"Settings_Language_Label", "Idioma"},
            {"Settings_Login_Access_Label", "Login de acesso"},
            {"Settings_Instance_1", "Instância #1"},
            {"Settings_Instance_2", "Instância #2"},
            {"Settings_Instance_3", "Instância #3"},
            {"Settings_Instance_4", "Instância #4"},
            {"Settings_Instance_5", "Instância #5"},
            {"Settings_Instance_6", "Instância #6"},
            {"Settings_Instance_7", "Instância #7"},
            {"Settings_Instance_8", "Instância #8"},
            {"Settings_Instance_9", "Instância #9"},
            {"Settings_Instance_10", "Instância #10"}
        }
    },
    {"spn", new Dictionary<string, string>()
        {
            {"Update_Verify", "Verificando actualizaciones..."},
            {"Update_Updating", "Descargando actualizaciones"},
            {"VCRuntime", "Instalando VCRuntime ¡Espere!"},
            {"Reinforce_Revalidate", "Forzar la revalidación de archivos"},
            {"MainNotFound", "¡El ejecutable principal del juego no fue encontrado!"},
            {"PlayGameTitle", "JUGAR"},
            {"AccessSite", "Acceder al sitio web"},
            {"Register", "Registrar"},
            {"Settings_Title", "AJUSTES"},
            {"Saved_Text_Title", "* Tus cambios se guardan automáticamente."},
            {"Settings_Instance_Label", "Instancia"},
            {"Settings_Resolution_Label", "Resolución"},
            {"Settings_Language_Label", "Idioma"},
            {"Settings_Login_Access_Label", "Acceso de Inicio de Sesión"},
            {"Settings_Instance_1", "Instancia #1"},
            {"Settings_Instance_2", "Instancia #2"},
            {"Settings_Instance_3", "Instancia #3"},
            {"Settings_Instance_4", "Instancia #4"},
            {"Settings_Instance_5", "Instancia #5"},
            {"Settings_Instance_6", "Instancia #6"},
            {"Settings_Instance_7", "Instancia #7"},
            {"Settings_Instance_8", "Instancia #8"},
            {"Settings_Instance_9", "Instancia #9"},
            {"Settings_Instance_10", "Instancia #10"}
        }
    },
    {"viet", new Dictionary<string, string>()
        {
            {"Update_Verify", "Kiểm tra cập nhật..."},
            {"Update_Updating", "Đang tải xuống bản cập nhật"},
            {"VCRuntime", "Đang cài đặt VCRuntime Vui lòng chờ!!"},
            {"Reinforce_Revalidate",  "Buộc xác nhận lại các tập tin"},
            {"MainNotFound", "Không tìm thấy tệp thực thi chính của trò chơi!"},
            {"PlayGameTitle",  "CHƠI"},
            {"AccessSite", "Truy cập trang web"},
            {"Register",  "Đăng ký"},
            {"Settings_Title",  "CÀI ĐẶT"},
            {"Saved_Text_Title",  "* Các thay đổi của bạn được lưu tự động."},
            {"Settings_Instance_Label",  "Thực thể"},
            {"Settings_Resolution_Label",  "Độ phân giải"},
            {"Settings_Language_Label",  "Ngôn ngữ"},
            {"Settings_Login_Access_Label",  "Truy cập Đăng nhập"},
            {"Settings_Instance_1",  "Thực thể #1"},
            {"Settings_Instance_2",  "Thực thể #2"},
            {"Settings_Instance_3",  "Thực thể #3"},
            {"Settings_Instance_4",  "Thực thể #4"},
            {"Settings_Instance_5",  "Thực thể #5"},
            {"Settings_Instance_6",  "Thực thể #6"},
            {"Settings_Instance_7",  "Thực thể #7"},
            {"Settings_Instance_8",  "Thực thể #8"},
            {"Settings_Instance_9",  "Thực thể #9"},
            {"Settings_Instance_10",  "Thực thể #10"}
        }
    },
    {"chs", new Dictionary<string, string>()
        {
            {"Update_Verify", "检查更新..."},
            {"Update_Updating", "下载更新"},
            {"VCRuntime", "正在安装 VCRuntime 请稍候！"},
            {"Reinforce_Revalidate",  "强制重新验证文件"},
            {"MainNotFound", "未找到游戏的主执行文件！"},
            {"PlayGameTitle",  "玩"},
            {"AccessSite", "访问网站"},
            {"Register",  "注册"},
            {"Settings_Title",  "设置"},
            {"Saved_Text_Title",  "* 您的更改已自动保存。"},
            {"Settings_Instance_Label",  "实例"},
            {"Settings_Resolution_Label",  "分辨率"},
            {"Settings_Language_Label",  "语言"},
            {"Settings_Login_Access_Label",  "登录访问"},
            {"Settings_Instance_1",  "实例 #1"},
            {"Settings_Instance_2",  "实例 #2"},
            {"Settings_Instance_3",  "实例 #3"},
            {"Settings_Instance_4",  "实例 #4"},
            {"Settings_Instance_5",  "实例 #5"},
            {"Settings_Instance_6",  "实例 #6"},
            {"Settings_Instance_7",  "实例 #7"},
            {"Settings_Instance_8",  "实例 #8"},
            {"Settings_Instance_9",  "实例 #9"},
            {"Settings_Instance_10",  "实例 #10"}
        }
    }
};

        }


        /// <summary>
        /// Read-only indexer; for example, with CurrentLanguage "por", this["PlayGameTitle"] traces
        /// through both ContainsKey checks and returns "JOGAR".
        /// </summary>
        public string this[string key]
        {
            get
            {
                // Both checks use the default string comparer, which is case-sensitive, so
                // "playgametitle" misses and yields the fallback; a null key or null
                // CurrentLanguage throws ArgumentNullException here.
                if (translations.ContainsKey(CurrentLanguage) && translations[CurrentLanguage].ContainsKey(key))
                {
                    return translations[CurrentLanguage][key];
                }

                // The same literal is returned whether the language or the key is missing, so
                // callers cannot tell the two cases apart, and a real text equal to "Undefined"
                // would look like a miss.
                return "Undefined"; // Para chaves não encontradas
            }
        }
    }
}
