/*
 * Converts the field definitions in a SystemSettingsConfig to and from a list of FiveFieldsInfo
 * objects, translating each field state between the stored uppercase strings and the
 * FiveFieldsAttribute enum. GetInfo builds a new list from the definitions, and SetInfo writes
 * list entries back onto the definitions whose id matches. Both methods lock on the config object
 * passed in, so calls that share one instance run one at a time.
 */
using System;
using System.Collections.Generic;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    class ConfigCtrlFiveFields
    {
        /// <summary>
        /// These strings are the FieldState spellings kept on each definition; the two switches map
        /// them one-to-one to FiveFieldsAttribute members.
        /// </summary>
        private class Attribute
        {
            public const string UNSPECIFIED = "UNSPECIFIED";
            public const string MANDATORY = "MANDATORY";
            public const string PROTECTED = "PROTECTED";
            public const string INVISIBLE = "INVISIBLE";
            public const string VALIDATED = "VALIDATED";
        }

        /// <summary>
        /// Acquisition of setting information
        /// </summary>
        /// <param name="SystemSettingsConfig">System setting file</param>
        public List<FiveFieldsInfo> GetInfo(ref SystemSettingsConfig SystemSettingsConfig)
        {
            List<FiveFieldsInfo> fields = new List<FiveFieldsInfo>();

            lock (SystemSettingsConfig)
            {
                foreach (var node in SystemSettingsConfig.SystemSettings.FieldDefinitions)
                {
                    FiveFieldsInfo fiveFileds = new FiveFieldsInfo();
                    fiveFileds.Id = node.id;
                    fiveFileds.FieldName = node.FieldName;
                    // String cases match exactly and case-sensitively, so a value such as
                    // "mandatory" or any unknown text matches nothing and FieldState keeps
                    // whatever the new FiveFieldsInfo starts with.
                    switch (node.FieldState)
                    {
                        case Attribute.UNSPECIFIED:
                            fiveFileds.FieldState = FiveFieldsAttribute.Unspecified;
                            break;
                        case Attribute.MANDATORY:
                            fiveFileds.FieldState = FiveFieldsAttribute.Mandatory;
                            break;
                        case Attribute.PROTECTED:
                            fiveFileds.FieldState = FiveFieldsAttribute.Protected;
                            break;
                        case Attribute.INVISIBLE:
                            fiveFileds.FieldState = FiveFieldsAttribute.Invisible;
                            break;
                        case Attribute.VALIDATED:
                            fiveFileds.FieldState = FiveFieldsAttribute.Validated;
                            break;
                    }
                    fiveFileds.FieldDefault = node.FieldDefault;
                    fields.Add(fiveFileds);
                }
            }

            // The list follows the order of FieldDefinitions and is empty when there are no
            // definitions.
            return fields;
        }

        /// <summary>
        /// Set setting information
        /// </summary>
        /// <param name="systemSettingsConfig">System setting file</param>
        /// <param name="infolist">Setting information</param>
        public void SetInfo(ref SystemSettingsConfig systemSettingsConfig, List<FiveFieldsInfo> infolist)
        {
            lock (systemSettingsConfig)
            {
                foreach (FiveFieldsInfo fiveFileds in infolist)
                {
                    // Each incoming entry is matched by a linear scan, so the work grows as
                    // entries times definitions. Entries whose id matches no definition are
                    // ignored, and no definition is added or removed.
                    foreach (var node in systemSettingsConfig.SystemSettings.FieldDefinitions)
                    {
                        if (fiveFileds.Id == node.id)
                        {
                            node.FieldName = fiveFileds.FieldName;
                            // An enum value outside the five handled cases leaves the stored state
                            // string unchanged, although the name and default are still
                            // overwritten.
                            switch (fiveFileds.FieldState)
                            {
                                case FiveFieldsAttribute.Unspecified:
                                    node.FieldState = Attribute.UNSPECIFIED;
                                    break;
                                case FiveFieldsAttribute.Mandatory:
                                    node.FieldState = Attribute.MANDATORY;
                                    break;
                                case FiveFieldsAttribute.Protected:
                                    node.FieldState = Attribute.PROTECTED;
                                    break;
                                case FiveFieldsAttribute.Invisible:
                                    node.FieldState = Attribute.INVISIBLE;
                                    break;
                                case FiveFieldsAttribute.Validated:
                                    node.FieldState = Attribute.VALIDATED;
                                    break;
                            }
                            node.FieldDefault = fiveFileds.FieldDefault;
                            // Stops at the first definition with this id, so if the config holds
                            // duplicate ids only the earliest one is updated.
                            break;
                        }
                    }
                }
            }
        }
    }
}
