// The camera stand-in: the camera's 15 settings files. Not part of the program.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Lorvolin.PRIVATRA.ICV.SDK3;
using StreamElement = Lorvolin.PRIVATRA.ICV.SDK3.StreamSettingsConfig.StreamSettingsElement;

namespace CameraStub
{
    /// <summary>
    /// Writes EXPORT/configN_&lt;serial&gt;.xml in the shapes of SDK3's settings classes (root
    /// &lt;WCAM&gt;), every element present, the identifying ones filled in, and the ids, lists and
    /// values that a camera always holds and the program's pages index (field definitions 1 to 5,
    /// classify switches 1 to 3, streams 1 and 2, the LAN entries, ten access points a station, ten
    /// server entries each, ...) or show as a choice of their lists (stream settings, buttons, time
    /// zone). The camera encrypts config0, 0a, 2, 3, 6, 7, 8, 9, 30, 31 and 40; the stand-in cannot
    /// (the key is hidden), so it writes them as plain XML, which the program then cannot read.
    /// </summary>
    public static class Settings
    {
        public static void Write(string exportFolder, string serial, string adminID, string adminPassword)
        {
            LoginInfoConfig login = New<LoginInfoConfig>();
            var officer = login.LoginInfo.Login.Officers.Officer;
            officer.id = 1;
            officer.First = "Alex";
            officer.Last = "Morgan";
            officer.OID = "1001";
            login.LoginInfo.Login.Fields = Enumerable.Range(1, 5)
                .Select(i => new LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement { id = i, value = "Field" + i }).ToArray();
            login.LoginInfo.Login.OfficerPassword = "1234";

            LoginInfoAdminConfig admin = New<LoginInfoAdminConfig>();
            admin.LoginInfo.Login.Administrator.Admin.id = "1";
            admin.LoginInfo.Login.Administrator.Admin.First = "Sam";
            admin.LoginInfo.Login.Administrator.Admin.Last = "Admin";
            admin.LoginInfo.Login.Administrator.Admin.OID = adminID;
            admin.LoginInfo.Login.AdminPassword = adminPassword;

            BasicInformationConfig basic = New<BasicInformationConfig>();
            basic.BasicInformation.ModelName = "WV-TW370";
            basic.BasicInformation.SerialNumber = serial;
            basic.BasicInformation.Version = "2040E0123";
            basic.BasicInformation.WirelessLAN.MAC = "00:80:45:12:34:56";
            basic.BasicInformation.WiredLAN.MAC = "00:80:45:12:34:57";
            basic.BasicInformation.BatteryStatus = "80";
            basic.BasicInformation.NumberOfItem = "3";
            basic.BasicInformation.SDCard.ProductName = "SD32G";
            basic.BasicInformation.SDCard.TotalCapacity = 30436;
            basic.BasicInformation.SDCard.FreeSpace = 30435;

            // The five field definitions (ids 1 to 5) that the login's fields refer to.
            SystemSettingsConfig system = New<SystemSettingsConfig>();
            system.SystemSettings.CameraID = serial;
            system.SystemSettings.FieldDefinitions = Enumerable.Range(1, 5)
                .Select(i => new SystemSettingsConfig.SystemSettingsElement.FieldDefinitionElement { id = i, FieldName = "Field" + i, FieldState = "UNSPECIFIED", FieldDefault = "" }).ToArray();

            // Both streams (ids 1 and 2): 16:9, camera audio off, date OSD on, option OSD off; for each
            // aspect the H.264 / AV3 resolution and bitrate the Allocation(Video/Audio) page falls
            // back to, 30 fps, 64 kbps audio, proxy and live off.
            StreamSettingsConfig stream = New<StreamSettingsConfig>();
            int[] streams = { 1, 2 };
            stream.StreamSettings.CameraIn = streams
                .Select(i => new StreamElement.CameraInElement { id = i, CamAudioIn = new StreamElement.CameraInElement.CamAudioInElement { sw = "OFF" } }).ToArray();
            stream.StreamSettings.Aspect = streams.Select(i => new StreamElement.AspectElement { id = i, value = 0 }).ToArray();
            stream.StreamSettings.Recording = streams.Select(i => Recording(i, "1280x720")).ToArray();
            stream.StreamSettings.Recording_Aspect_Std = streams.Select(i => Recording(i, "1280x960")).ToArray();
            stream.StreamSettings.Proxy = streams.Select(i => Proxy(i, "640x360")).ToArray();
            stream.StreamSettings.Proxy_Aspect_Std = streams.Select(i => Proxy(i, "640x480")).ToArray();
            stream.StreamSettings.Streaming = streams.Select(i => Streaming(i, "640x360")).ToArray();
            stream.StreamSettings.Streaming_Aspect_Std = streams.Select(i => Streaming(i, "640x480")).ToArray();
            stream.StreamSettings.OSD = streams.Select(i => new StreamElement.OSDElement
            {
                id = i, date = "ON", OptionOSD = "OFF", pos = "",
                OptionOSDs = Enumerable.Range(1, 2).Select(n => new StreamElement.OSDElement.OptionOSDElement { id = n, item = "OFF" }).ToArray(),
                Separator = new StreamElement.OSDElement.SeparatorElement { mark = "" }
            }).ToArray();

            // The three classify switches (ids 1 to 3); no simultaneous recording, wind filter off.
            RecordingSettingsConfig recording = New<RecordingSettingsConfig>();
            recording.RecordingSettings.Classify.ClassifySwitch = Enumerable.Range(1, 3)
                .Select(i => new RecordingSettingsConfig.RecordingSettingsElement.ClassifyElement.ClassifySwitchElement { id = i }).ToArray();
            recording.RecordingSettings.StartRecording.SimulRec.value = "OFF";
            recording.RecordingSettings.NoiseFilter.AudioWindFilter.value = "OFF";

            // The wireless LAN of stations 1 to 3 and the wired LAN, each a DHCP client.
            NetworkSettingsConfig network = New<NetworkSettingsConfig>();
            network.NetworkSettings.WirelessLAN = Enumerable.Range(1, 3).Select(i => Lan(i)).ToArray();
            network.NetworkSettings.WiredLAN = new[] { Lan(1) };

            // Each station's ten access points (ids 1 to 10), off and open, as the program's list
            // pads them.
            WirelessSettingsConfig wireless = New<WirelessSettingsConfig>();
            wireless.WirelessSettings.Station1.APConf = AccessPoints();
            wireless.WirelessSettings.Station2.APConf = AccessPoints();
            wireless.WirelessSettings.Station3.APConf = AccessPoints();

            // Ten back-end server ranges and ten server scan addresses, all unset.
            ServerSettingsConfig server = New<ServerSettingsConfig>();
            server.ServerSettings.BES.IP = Enumerable.Range(1, 10)
                .Select(i => new ServerSettingsConfig.ServerSettingsElement.BESElement.BESIPElement { id = i, resolver = "ON", Start = "", End = "" }).ToArray();
            server.ServerSettings.BESS.IP = Enumerable.Range(1, 10)
                .Select(i => new ServerSettingsConfig.ServerSettingsElement.BESSElement.BESSIPElement { id = i, resolver = "ON", value = "" }).ToArray();

            // Location notification every 60 seconds.
            UEMS2Config uems2 = New<UEMS2Config>();
            uems2.NotifySettings.NotifyFrequency = "60";

            // The camera's two channels (main and second camera).
            CameraSettingsConfig camera = New<CameraSettingsConfig>();
            camera.CameraSettings.CH = new[] { camera.CameraSettings.CH[0], New<CameraSettingsConfig>().CameraSettings.CH[0] };
            camera.CameraSettings.CH[0].id = "1";
            camera.CameraSettings.CH[1].id = "2";

            // Eastern DST, the zone the program falls back to, as its time zone list has it.
            TimeSettingsConfig time = New<TimeSettingsConfig>();
            time.TimeSettings.TimeZone.ShortName = "Eastern DST";
            time.TimeSettings.TimeZone.LongName = "Eastern Daylight Saving Time";
            time.TimeSettings.TimeZone.Rule = "STD+05:00:00DST+04:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00";

            // The five buttons and battery LED levels the program gives a camera without them
            // (LED brightness written as the program writes it).
            DeviceSettingsConfig device = New<DeviceSettingsConfig>();
            var button = device.DeviceSettings.ConfigurableButton;
            button.B1 = "Classify1";
            button.B2 = "Classify2";
            button.B3 = "Classify3";
            button.B4 = "LEDBrightness";
            button.B5 = "Snapshot";
            var battery = device.DeviceSettings.Battery;
            battery.LED1WarnLevel.green = 85;
            battery.LED2WarnLevel.green = 30;
            battery.LED3WarnLevel.green = 15;
            battery.LED3WarnLevel.orange = 5;

            object[] configs =
            {
                login, admin, basic, system, stream, recording,
                time, network, wireless,
                server, New<ProtocolSettingsConfig>(), camera,
                device, New<OperatingInformationReader>(), uems2
            };
            string[] names = { "0", "0a", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "30", "31", "40" };
            for (int i = 0; i < configs.Length; i++)
            {
                using (StreamWriter writer = new StreamWriter(Path.Combine(exportFolder, "config" + names[i] + "_" + serial + ".xml")))
                {
                    new XmlSerializer(configs[i].GetType()).Serialize(writer, configs[i]);
                }
            }
        }

        static NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement Lan(int id)
        {
            NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement lan = New<NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement>();
            lan.id = id;
            lan.mode = "CLIENT";
            return lan;
        }

        static StreamElement.RecordingElement Recording(int id, string resolution)
        {
            return new StreamElement.RecordingElement { id = id, resolution = resolution, bps = 4096, fps = 30, audiobps = 64 };
        }

        static StreamElement.ProxyElement Proxy(int id, string resolution)
        {
            return new StreamElement.ProxyElement { id = id, sw = "OFF", resolution = resolution, bps = 1024, fps = 30 };
        }

        static StreamElement.StreamingElement Streaming(int id, string resolution)
        {
            return new StreamElement.StreamingElement { id = id, sw = "OFF", resolution = resolution, bps = 1024, fps = 30 };
        }

        static WirelessSettingsConfig.WirelessSettingsElement.APConfElement[] AccessPoints()
        {
            return Enumerable.Range(1, 10)
                .Select(i => new WirelessSettingsConfig.WirelessSettingsElement.APConfElement { id = i, sw = "OFF", Security = "NONE", SSID = "", Key = "", Index = "1" }).ToArray();
        }

        static T New<T>()
        {
            return (T)Fill(typeof(T), 0);
        }

        /// <summary>
        /// An instance with every element present: nested elements created, texts empty, one item
        /// in each list.
        /// </summary>
        static object Fill(Type type, int depth)
        {
            if (type == typeof(string))
            {
                return "";
            }
            if (type.IsArray)
            {
                Array array = Array.CreateInstance(type.GetElementType(), 1);
                array.SetValue(Fill(type.GetElementType(), depth + 1), 0);
                return array;
            }
            if (!type.IsClass || depth > 10 || type.GetConstructor(Type.EmptyTypes) == null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            object value = Activator.CreateInstance(type);
            if (value is IList list && type.IsGenericType)
            {
                list.Add(Fill(type.GetGenericArguments()[0], depth + 1));
                return value;
            }
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!field.IsInitOnly && field.GetValue(value) == null && !field.IsDefined(typeof(XmlIgnoreAttribute)))
                {
                    field.SetValue(value, Fill(field.FieldType, depth + 1));
                }
            }
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanWrite && property.CanRead && property.GetIndexParameters().Length == 0
                    && property.GetValue(value) == null && !property.IsDefined(typeof(XmlIgnoreAttribute)))
                {
                    property.SetValue(value, Fill(property.PropertyType, depth + 1));
                }
            }
            return value;
        }
    }
}
