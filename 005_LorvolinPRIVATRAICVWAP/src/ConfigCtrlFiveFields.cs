/*
 * Translates the field definitions held in a shared SystemSettingsConfig into FiveFieldsInfo
 * objects and writes edited objects back. Field states are stored in the config as strings and are
 * mapped to and from FiveFieldsAttribute values. GetInfo builds a new list with one entry per
 * definition, in config order. SetInfo copies each entry onto the definition with the same id.
 * Both methods hold a lock on the config object for the whole pass, so other code locking the same
 * object never sees a half-copied set of definitions.
 */
using System;
using System.Collections.Generic;

using System.Data.Odbc;
using System.Data.OleDb;

using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.Config;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    internal class ConfigCtrlFiveFields
    {
        #region SubClass

        /// <summary>
        /// String spellings of the four field states as they appear in the config; they are used
        /// only for the mapping in this class.
        /// </summary>
        private class Attribute
        {
            public const string UNSPECIFIED = "UNSPECIFIED";
            public const string MANDATORY = "MANDATORY";
            public const string PROTECTED = "PROTECTED";
            public const string INVISIBLE = "INVISIBLE";
        }

        #endregion

        #region Method

        public List<FiveFieldsInfo> GetInfo(ref SystemSettingsConfig SystemSettingsConfig)
        {
            List<FiveFieldsInfo> infolist = new List<FiveFieldsInfo>();

            // コンフィグからの上書きがなければコンストラクトで初期化される
            // CONFIG設定パラメータ
            lock (SystemSettingsConfig)
            {
                // Each definition yields exactly one FiveFieldsInfo, so an empty FieldDefinitions
                // collection returns an empty list rather than null.
                foreach (SystemSettingsConfig.SystemSettingsElement.FieldDefinitionElement fe in SystemSettingsConfig.SystemSettings.FieldDefinitions)
                {
                    FiveFieldsInfo info = new FiveFieldsInfo();
                    info.Id = fe.id;
                    info.FieldName = fe.FieldName;

                    // A state string that matches none of the four constants leaves FieldState at
                    // whatever value a new FiveFieldsInfo starts with.
                    switch (fe.FieldState)
                    {
                        case Attribute.UNSPECIFIED:
                            info.FieldState = FiveFieldsAttribute.UNSPECIFIED;
                            break;
                        case Attribute.MANDATORY:
                            info.FieldState = FiveFieldsAttribute.MANDATORY;
                            break;
                        case Attribute.PROTECTED:
                            info.FieldState = FiveFieldsAttribute.PROTECTED;
                            break;
                        case Attribute.INVISIBLE:
                            info.FieldState = FiveFieldsAttribute.INVISIBLE;
                            break;
                    }

                    info.FieldDefault= fe.FieldDefault;
                    infolist.Add(info);
                }
            }
            return infolist;
        }

        public void SetInfo(ref SystemSettingsConfig SystemSettingsConfig, List<FiveFieldsInfo> infolist)
        {
            lock (SystemSettingsConfig)
            {
                // Each incoming entry searches the definitions for its id. An entry whose Id
                // matches no definition is silently dropped, and definitions with no matching
                // entry keep their current values.
                foreach (FiveFieldsInfo info in infolist)
                {
                    foreach (SystemSettingsConfig.SystemSettingsElement.FieldDefinitionElement fe in SystemSettingsConfig.SystemSettings.FieldDefinitions)
                    {
                        if (info.Id == fe.id)
                        {
                            fe.FieldName = info.FieldName;

                            // An unrecognised FieldState leaves the stored state string unchanged,
                            // while name and default are still overwritten.
                            switch (info.FieldState)
                            {
                                case FiveFieldsAttribute.UNSPECIFIED:
                                    fe.FieldState = Attribute.UNSPECIFIED;
                                    break;
                                case FiveFieldsAttribute.MANDATORY:
                                    fe.FieldState = Attribute.MANDATORY;
                                    break;
                                case FiveFieldsAttribute.PROTECTED:
                                    fe.FieldState = Attribute.PROTECTED;
                                    break;
                                case FiveFieldsAttribute.INVISIBLE:
                                    fe.FieldState = Attribute.INVISIBLE;
                                    break;
                            }

                            fe.FieldDefault = info.FieldDefault;
                            // The break stops at the first definition with this id, so if ids are
                            // duplicated only the first is updated.
                            break;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
