using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

internal sealed class FormBridge {
    private static readonly byte[] buffer;

    static FormBridge() {
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "f)\"XsmHsB2", null);
    }

    internal static bool ExportPageData(DeviceConfig config, out byte[] data) {
        object[] args = new object[] { config, null };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            data = (byte[])args[1];
        }
    }

    internal static bool ReadFormRecord(Form form, string path, byte[] data, out DeviceConfig config) {
        object[] args = new object[] { form, path, data, null };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            config = (DeviceConfig)args[3];
        }
    }

    private static bool LoadPageData(byte[] data, DeviceConfig config) {
        object[] args = new object[] { data, config };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    internal static byte[] SerializePageData(DeviceConfig config) {
        object[] args = new object[] { config };
        return (byte[])ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool BytesEqual(byte[] left, byte[] right) {
        object[] args = new object[] { left, right };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    public static void InitializeForm(Form form) {
        object[] args = new object[] { form };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "-JI_MmHsB2", args);
    }

    public static void AttachViewState(Form form, CommandItem item) {
        object[] args = new object[] { form, item };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "kl0o6mHsB2", args);
    }

    private static string GetControlText(Form form, string name) {
        object[] args = new object[] { form, name };
        return (string)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool HasControl(Form form, string name) {
        object[] args = new object[] { form, name };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static void ApplyConfig(Form form, DeviceConfig config, string path) {
        object[] args = new object[] { form, config, path };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "V9/&hmHsB2", args);
    }

    private static void OnFormClosed(object sender, FormClosedEventArgs e) {
        object[] args = new object[] { sender, e };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "q9A6kmHsB2", args);
    }

    public static void RefreshForm(Form form) {
        object[] args = new object[] { form };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "9ASjumHsB2", args);
    }

    private static bool SaveFormData(Form form, byte[] data, string path) {
        object[] args = new object[] { form, data, path };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    public static void ResetForm(Form form) {
        object[] args = new object[] { form };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "+lDPMmHsB2", args);
    }

    public static void CloseForm(Form form) {
        object[] args = new object[] { form };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "TB#8'mHsB2", args);
    }

    private static void WriteFormData(Form form, byte[] data, string path) {
        object[] args = new object[] { form, data, path };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "aN!Q3mHsB2", args);
    }

    public static bool TryGetFormText(Form form, out string text) {
        object[] args = new object[] { form, null };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            text = (string)args[1];
        }
    }

    private static bool SelectFile(Form form, ref string path, string filter, ref byte[] data) {
        object[] args = new object[] { form, path, filter, data };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            path = (string)args[1];
            data = (byte[])args[3];
        }
    }

    private static string GetElementText(XmlElement element) {
        object[] args = new object[] { element };
        return (string)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static string GetNodeText(XmlNode node) {
        object[] args = new object[] { node };
        return (string)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static string GetAttributeValue(XmlNode node, string name) {
        object[] args = new object[] { node, name };
        return (string)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadDocument(ref XmlDocument document, ref DeviceConfig2 config, ref HostOptions options) {
        object[] args = new object[] { document, config, options };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
            config = (DeviceConfig2)args[1];
            options = (HostOptions)args[2];
        }
    }

    private static bool ReadDocument(ref XmlDocument document, ComponentMarker item, FlagRuleBase rule, byte mode) {
        object[] args = new object[] { document, item, rule, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    private static bool ReadDocument(ref XmlDocument document, TableBase table, Condition condition, BaseGuard guard, byte mode) {
        object[] args = new object[] { document, table, condition, guard, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "^3],2mHsB2", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    private static bool ReadDocument(ref XmlDocument document, Binding binding, FeatureProbe probe, byte mode) {
        object[] args = new object[] { document, binding, probe, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    private static bool ReadDocument(ref XmlDocument document, AlarmSettings settings, CapabilityBase capability, byte mode) {
        object[] args = new object[] { document, settings, capability, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    private static bool ReadDocument(ref XmlDocument document, AckHandler handler, DefaultTimer timer, byte mode) {
        object[] args = new object[] { document, handler, timer, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    private static bool ReadNode(XmlNode node, ChannelSource source, AlwaysTrueRuleBase rule) {
        object[] args = new object[] { node, source, rule };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadNode(XmlNode node, ChannelSource source, Factory factory, byte mode) {
        object[] args = new object[] { node, source, factory, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadNode(XmlNode node, ChannelSource source, Builder builder, byte mode) {
        object[] args = new object[] { node, source, builder, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadNode(XmlNode node, BufferBase buffer, Token token, byte mode, bool flag) {
        object[] args = new object[] { node, buffer, token, mode, flag };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadDocument(ref XmlDocument document, Forwarder forwarder, byte mode) {
        object[] args = new object[] { document, forwarder, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    private static bool ReadNode(XmlNode node, GroupCollection groups, Binder binder) {
        object[] args = new object[] { node, groups, binder };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadNode(XmlNode node, Item item, FeatureFlags flags) {
        object[] args = new object[] { node, item, flags };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadNode(XmlNode node, Item item, AnalogFeatureSet features) {
        object[] args = new object[] { node, item, features };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadNode(XmlNode node, Item item, DigitalFeatureSet features) {
        object[] args = new object[] { node, item, features };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadDocument(ref XmlDocument document, Cache cache, Comparer comparer, byte mode) {
        object[] args = new object[] { document, cache, comparer, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    private static bool ReadNode(XmlNode node, Team team, BoolCapability capability) {
        object[] args = new object[] { node, team, capability };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadDocument(ref XmlDocument document, StatusFlags flags, LimitBase limit, byte mode) {
        object[] args = new object[] { document, flags, limit, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    private static bool ReadNode(XmlNode node, Bundle2 bundle, DefaultFlagBase flag) {
        object[] args = new object[] { node, bundle, flag };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool ReadDocument(ref XmlDocument document, Bridge bridge, byte mode) {
        object[] args = new object[] { document, bridge, mode };
        try {
            return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
        }
        finally {
            document = (XmlDocument)args[0];
        }
    }

    public static bool IsFormVisible(Form form) {
        object[] args = new object[] { form };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteDocument(XmlWriter writer, DeviceConfig config) {
        object[] args = new object[] { writer, config };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteHeader(XmlWriter writer) {
        object[] args = new object[] { writer };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, ErrorSink sink, byte mode) {
        object[] args = new object[] { writer, sink, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, ComponentMarker item, FlagRuleBase rule, byte mode) {
        object[] args = new object[] { writer, item, rule, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, TableBase table, Condition condition, BaseGuard guard, byte mode) {
        object[] args = new object[] { writer, table, condition, guard, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Binding binding, byte mode) {
        object[] args = new object[] { writer, binding, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, AlarmSettings settings, CapabilityBase capability, byte mode) {
        object[] args = new object[] { writer, settings, capability, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, AckHandler handler, DefaultTimer timer, byte mode) {
        object[] args = new object[] { writer, handler, timer, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, ChannelSource source, AlwaysTrueRuleBase rule, byte mode) {
        object[] args = new object[] { writer, source, rule, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, AnalogSourceItem item, Factory factory) {
        object[] args = new object[] { writer, item, factory };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Message2 message, Builder builder) {
        object[] args = new object[] { writer, message, builder };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, DigitalSourceItem item) {
        object[] args = new object[] { writer, item };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Bundle bundle) {
        object[] args = new object[] { writer, bundle };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Playlist playlist, byte mode) {
        object[] args = new object[] { writer, playlist, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Item item, FeatureFlags flags) {
        object[] args = new object[] { writer, item, flags };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Item item, AnalogFeatureSet features) {
        object[] args = new object[] { writer, item, features };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Item item, DigitalFeatureSet features) {
        object[] args = new object[] { writer, item, features };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Cache cache, Comparer comparer, byte mode) {
        object[] args = new object[] { writer, cache, comparer, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Team team, BoolCapability capability) {
        object[] args = new object[] { writer, team, capability };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, StatusFlags flags, LimitBase limit, byte mode) {
        object[] args = new object[] { writer, flags, limit, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Bundle2 bundle, DefaultFlagBase flag) {
        object[] args = new object[] { writer, bundle, flag };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Bridge bridge, byte mode) {
        object[] args = new object[] { writer, bridge, mode };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, Cell cell) {
        object[] args = new object[] { writer, cell };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, OneTouchCall call) {
        object[] args = new object[] { writer, call };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static bool WriteNode(XmlWriter writer, NamedItem item) {
        object[] args = new object[] { writer, item };
        return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", args);
    }

    private static void WriteElement(XmlWriter writer, string name, string value) {
        object[] args = new object[] { writer, name, value };
        ResourceLoader.cqs().csk(ResourceLoader.cqt(), "Co6I_mHsB2", args);
    }
}
