/*
 * Reads theme JSON, either from a file path or from an application resource URI, and turns it into
 * ThemeData. Both Parse overloads read the whole text and pass it to parseJsonString. That method
 * walks the "root" object and keeps the logo, background image and base theme keys as strings. It
 * turns the other values into colors and skips the rest. ParseThemeInfo instead copies the
 * top-level label, id and base theme into a ThemeData supplied by the caller. JSON handling errors
 * are logged at verbose level rather than thrown, so results can be only partly filled. The class
 * is used through one lazily created instance.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using com.sap.nw.nwbc.util.trace;

namespace NwbcThemes.ColorMappingUtil {
    public class ThemeParser {
        private static ThemeParser _instance;

        private ThemeParser() {
           
        }

        public static ThemeParser Instance {
            get {
                if (_instance == null) {
                    _instance = new ThemeParser();
                }

                return _instance;
            }
        }

        /// <summary>
        /// The file is opened outside any try block, so a missing or unreadable file throws to the
        /// caller instead of being logged.
        /// </summary>
        public ThemeData Parse(String localFilePath) {
            string json = string.Empty;

            using (var stream = new StreamReader(localFilePath)) {
                json = stream.ReadToEnd();
            }
            return parseJsonString(json);
        }

        /// <summary>
        /// All three keys are read before any field is set, so a missing key leaves td untouched. A
        /// value that is not a string becomes null through "as" and throws at its ToString, after
        /// the fields before it have already been assigned. The same td instance is returned in
        /// every case.
        /// </summary>
        public ThemeData ParseThemeInfo(String localFilePath, ThemeData td) {
            try {
                string json = string.Empty;
                using (var stream = new StreamReader(localFilePath)) {
                    json = stream.ReadToEnd();
                    var jsSerializer = new JavaScriptSerializer();
                    var deserializedString = jsSerializer.DeserializeObject(json) as Dictionary<string, object>;

                    string bt = deserializedString["oExtends"] as String;
                    string th = deserializedString["sLabel"] as String;
                    string id = deserializedString["sId"] as String;

                    td.ThemeName = th.ToString();
                    td.sId = id.ToString();
                    td.BaseTheme = bt.ToString();
                }

            } catch (Exception err) {
                Log.Verbose("Could not prepare JSON data: " + err.Message);
            }

            return td;
        }

        private ThemeData parseJsonString(string jsonString) {
            ThemeData td = new ThemeData();
            
            try {
                var jsSerializer = new JavaScriptSerializer();
                var deserializedString = jsSerializer.DeserializeObject(jsonString) as Dictionary<string, object>;
                var dic = deserializedString["root"] as Dictionary<string, object>;
                foreach (var i in dic) {
                    try {
                        // These three keys are stored and the loop moves on, so they never reach
                        // color conversion.
                        if (i.Key.Equals("sapCompanyLogo")) {
                            td.CompanyLogo = new KeyValuePair<string, string>(i.Key, i.Value.ToString());
                            continue;
                        } else if (i.Key.Equals("sapBackgroundImage")) {
                            td.BackgroundImage = new KeyValuePair<string, string>(i.Key, i.Value.ToString());
                            continue;
                        } else if (i.Key.Equals("sapSapThemeId")) {
                            td.BaseTheme = i.Value.ToString();
                            continue;
                        }
                        
                        // Only values that start with "#" or equal "transparent" in any case
                        // become colors, and all other entries are skipped.
                        if (!i.Value.ToString().StartsWith("#") && i.Value.ToString().ToLowerInvariant() != "transparent") {
                            continue;
                        }

                        var val = "";
                        string raw = i.Value.ToString();
                        // Expands three-digit shorthand, so "#abc" becomes "#aabbcc".
                        if (raw.Length == 4) {
                            val = "#" + raw[1] + raw[1] + raw[2] + raw[2] + raw[3] + raw[3];
                        } else {
                            val = raw;
                        }

                        if (val != "") {
                            if (val.ToLowerInvariant() != "transparent") {
                                // An unparseable value throws here and is caught by the per-entry
                                // catch, so only that key is lost and the loop continues.
                                Color c = (Color)ColorConverter.ConvertFromString(val);
                                td.Colors.Add(i.Key, c);
                            } else {
                                // "transparent" maps to white with zero alpha.
                                td.Colors.Add(i.Key, (Color)ColorConverter.ConvertFromString("#00FFFFFF"));
                            }
                        }
                    } catch (Exception err) {
                        Log.Verbose("Parsing parameter " + i.Key + " failed:" + err.Message);
                    }
                }
            } catch (Exception err) {
                Log.Verbose("Could not prepare JSON data: " + err.Message);
            }
            // This is added after the loop, so even empty or failed JSON yields a "Transparent"
            // entry.
            td.Colors.Add("Transparent", (Color)ColorConverter.ConvertFromString("#00FFFFFF"));


            return td;
        }

        public ThemeData Parse(Uri uri) {
            ThemeData data = new ThemeData();
            String jsonString = string.Empty;
            var result = System.Windows.Application.GetResourceStream(uri);
            // When the resource stream is null, the ThemeData created above is returned empty,
            // without the "Transparent" entry.
            if (result != null) {
                using (var stream = result.Stream) {
                    using (var streamReader = new StreamReader(stream)) {
                        jsonString = streamReader.ReadToEnd();
                    }
                }
                data = parseJsonString(jsonString);
            }
            return data;
        }
    }
}
