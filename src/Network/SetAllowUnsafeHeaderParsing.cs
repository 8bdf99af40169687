/*
 * Turns on, for the whole process, the relaxed HTTP header parsing that the useUnsafeHeaderParsing
 * setting controls, by reflecting into the framework's internal settings object. Constructing the
 * class is its entire effect.
 */
using System;
using System.Reflection;

namespace Sprawdzarka.Network
{
    class SetAllowUnsafeHeaderParsing
    {
        public SetAllowUnsafeHeaderParsing()
        {
              Assembly aNetAssembly = Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
            // The type, instance and field lookups are each checked for null, so where one of them
            // is missing the constructor returns without changing anything.
            if (aNetAssembly != null)
            {
                Type aSettingsType = aNetAssembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                if (aSettingsType != null)
                {
                    object anInstance = aSettingsType.InvokeMember("Section", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });
                    if (anInstance != null)
                    {
                        FieldInfo aUseUnsafeHeaderParsing = aSettingsType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (aUseUnsafeHeaderParsing != null)
                        {
                            aUseUnsafeHeaderParsing.SetValue(anInstance, true);
                        }
                    }
                }
            }
        }
    }
}
