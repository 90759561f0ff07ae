// Part of the stand-in for the Phalanger runtime, written from the callers in 002_PHP/src
// (own code, not the maker's): PHP's SimpleXMLElement over System.Xml.Linq, for the request XML the
// router reads and the answer the DTOs' toXmlVS write.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using PHP.Core;
using PHP.Core.Reflection;

namespace PHP.Library.Xml
{
	/// <summary>
	/// One element ($xml, a foreach item, addChild's result) or, as PHP's $xml->Name gives, the list of
	/// the children called Name of another SimpleXMLElement's element; the list may be empty, and
	/// writing through it creates the element. Properties read and write child elements, foreach and
	/// count go over the children of an element or the members of a list.
	/// </summary>
	[Serializable]
	public class SimpleXMLElement : PhpObject, IPhpConvertible
	{
		[NonSerialized] private XElement node;
		private SimpleXMLElement owner;
		private string name;

		public SimpleXMLElement(ScriptContext context, bool newInstance) : base(context, newInstance) { }

		protected SimpleXMLElement(SerializationInfo info, StreamingContext context) : base(info, context) { }

		private SimpleXMLElement(XElement node) : base(ScriptContext.CurrentContext, true) { this.node = node; }

		private SimpleXMLElement(SimpleXMLElement owner, string name) : base(ScriptContext.CurrentContext, true)
		{
			this.owner = owner;
			this.name = name;
		}

		#region Entry points for the server's own code

		/// <summary>simplexml_load_string($xml): the root element, or null (with a warning) when the text is not XML.</summary>
		public static SimpleXMLElement LoadString(string xml)
		{
			try {
				XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
				using (XmlReader reader = XmlReader.Create(new StringReader(xml ?? ""), settings)) {
					XDocument doc = XDocument.Load(reader, LoadOptions.PreserveWhitespace);
					return doc.Root == null ? null : new SimpleXMLElement(doc.Root);
				}
			}
			catch (XmlException e) {
				PhpException.Throw(PhpError.Warning, "simplexml_load_string(): Entity: " + e.Message);
				return null;
			}
		}

		/// <summary>new SimpleXMLElement("&lt;rootName/&gt;").</summary>
		public static SimpleXMLElement Create(string rootName)
		{
			return new SimpleXMLElement(new XDocument(new XElement(rootName)).Root);
		}

		/// <summary>asXML(): with the XML declaration when this is the document's root element.</summary>
		public string AsXml()
		{
			XElement e = First(false);
			if (e == null) return null;
			Sync(e.Document);
			XDocument doc = e.Document;
			bool escapeNonAscii = doc == null || doc.Declaration == null || string.IsNullOrEmpty(doc.Declaration.Encoding);
			StringBuilder sb = new StringBuilder();
			if (doc != null && doc.Root == e) {
				XDeclaration d = doc.Declaration;
				sb.Append("<?xml version=\"").Append(d != null && !string.IsNullOrEmpty(d.Version) ? d.Version : "1.0").Append('"');
				if (!escapeNonAscii) sb.Append(" encoding=\"").Append(d.Encoding).Append('"');
				if (d != null && !string.IsNullOrEmpty(d.Standalone)) sb.Append(" standalone=\"").Append(d.Standalone).Append('"');
				sb.Append("?>\n");
				foreach (XNode n in doc.Nodes()) {
					if (n is XDocumentType || n is XText) continue;
					Write(sb, n, escapeNonAscii);
					sb.Append('\n');
				}
			}
			else Write(sb, e, escapeNonAscii);
			return sb.ToString();
		}

		public string GetName()
		{
			XElement e = First(false);
			return e == null ? "" : e.Name.LocalName;
		}

		/// <summary>addChild($name): the new element.</summary>
		public SimpleXMLElement AddChild(string childName)
		{
			XElement parent = First(true);
			if (parent == null) return null;
			XElement child = NewChild(parent, childName);
			parent.Add(child);
			return new SimpleXMLElement(child);
		}

		/// <summary>children(): the element's children (foreach, count and properties on it go over them).</summary>
		public SimpleXMLElement Children()
		{
			XElement e = First(false);
			return e == null ? this : new SimpleXMLElement(e);
		}

		/// <summary>count(): the child elements of an element, the members of a list.</summary>
		public int ElementCount
		{
			get
			{
				XElement e = First(false);
				if (e != null) Sync(e.Document);
				return Items().Count();
			}
		}

		#endregion

		#region Navigation

		/// <summary>The element this stands for (a list's first member); created on demand when create is set.</summary>
		private XElement First(bool create)
		{
			if (node != null || owner == null) return node;
			XElement parent = owner.First(create);
			if (parent == null) return null;
			XElement e = Named(parent, name).FirstOrDefault();
			if (e == null && create) {
				e = NewChild(parent, name);
				parent.Add(e);
			}
			return e;
		}

		/// <summary>What foreach and count go over: an element's children, a list's members.</summary>
		private IEnumerable<XElement> Items()
		{
			if (node != null) return node.Elements();
			XElement parent = owner == null ? null : owner.First(false);
			return parent == null ? Enumerable.Empty<XElement>() : Named(parent, name);
		}

		/// <summary>Children matched by local name, as PHP matches them when no namespace is asked for.</summary>
		private static IEnumerable<XElement> Named(XElement parent, string childName)
		{
			return parent.Elements().Where(x => x.Name.LocalName == childName);
		}

		/// <summary>A new child in the parent's default namespace, so it is written without an xmlns.</summary>
		private static XElement NewChild(XElement parent, string childName)
		{
			XNamespace ns = parent.Name.Namespace;
			return new XElement(ns != XNamespace.None && string.IsNullOrEmpty(parent.GetPrefixOfNamespace(ns)) ? ns + childName : XName.Get(childName));
		}

		/// <summary>The element's own text (its direct text and CDATA children).</summary>
		private string Text()
		{
			XElement e = First(false);
			if (e == null) return "";
			Sync(e.Document);
			StringBuilder sb = new StringBuilder();
			foreach (XNode n in e.Nodes()) if (n is XText) sb.Append(((XText)n).Value);
			return sb.ToString();
		}

		#endregion

		#region Arrays and objects written into the document

		// toXmlVS writes nested lists as $xmlVS->Valores->int[$k] = $v and
		// $xmlVS->Articulos->carroFilaDtoPHP[$i]->Campo = $v. The runtime's Operators.EnsurePropertyIsArray
		// (and EnsurePropertyIsObject, should it create a stdClass) store a fresh PhpArray (stdClass) in
		// the property, which then stays bound to the element: before the document is next read it is
		// written out, an array as repeated children of that name, an object as one child with a child
		// per property, a scalar item as the child's text.

		/// <summary>The values bound in one document, by element and child name, in the order bound.</summary>
		private sealed class Bindings
		{
			public readonly Dictionary<Tuple<XElement, string>, object> Values = new Dictionary<Tuple<XElement, string>, object>();
			public readonly List<Tuple<XElement, string>> Order = new List<Tuple<XElement, string>>();
		}

		private static object Bound(XElement e, string childName)
		{
			Bindings b = e.Document == null ? null : e.Document.Annotation<Bindings>();
			object value;
			return b != null && b.Values.TryGetValue(Tuple.Create(e, childName), out value) ? value : null;
		}

		/// <summary>Binds value (null: removes the binding); an object's element is made at once, to keep its place.</summary>
		private static void Bind(XElement e, string childName, object value)
		{
			Bindings b = e.Document.Annotation<Bindings>();
			if (b == null) {
				if (value == null) return;
				e.Document.AddAnnotation(b = new Bindings());
			}
			var key = Tuple.Create(e, childName);
			if (value == null) {
				if (b.Values.Remove(key)) b.Order.Remove(key);
				return;
			}
			if (!b.Values.ContainsKey(key)) b.Order.Add(key);
			b.Values[key] = value;
			if (value is DObject && !Named(e, childName).Any()) e.Add(NewChild(e, childName));
		}

		/// <summary>Writes the bound values into the document; done before anything reads the XML.</summary>
		private static void Sync(XDocument doc)
		{
			Bindings b = doc == null ? null : doc.Annotation<Bindings>();
			if (b != null) foreach (var key in b.Order) WriteValue(key.Item1, key.Item2, b.Values[key]);
		}

		/// <summary>parent->childName = value, where value may be an array (repeated children) or an object.</summary>
		private static void WriteValue(XElement parent, string childName, object value)
		{
			value = PhpVariable.Dereference(value);
			PhpArray array = value as PhpArray;
			if (array == null) {
				SetChild(parent, childName, value);
				return;
			}
			List<XElement> existing = Named(parent, childName).ToList();
			int j = 0;
			foreach (KeyValuePair<object, object> item in array.Pairs) {
				XElement target;
				if (j < existing.Count) target = existing[j];
				else parent.Add(target = NewChild(parent, childName));
				j++;
				SetContent(target, item.Value);
			}
		}

		/// <summary>$x->childName = value on the first such child (created when missing).</summary>
		private static void SetChild(XElement parent, string childName, object value)
		{
			XElement child = Named(parent, childName).FirstOrDefault();
			if (child == null) parent.Add(child = NewChild(parent, childName));
			SetContent(child, value);
		}

		/// <summary>A scalar (or SimpleXMLElement) becomes the element's text; an object, its children.</summary>
		private static void SetContent(XElement target, object value)
		{
			value = PhpVariable.Dereference(value);
			DObject obj = value as DObject;
			if (obj == null || obj is SimpleXMLElement) {
				target.ReplaceNodes(new XText(PHP.Core.Convert.ObjectToString(value)));
				return;
			}
			IDictionaryEnumerator fields = obj.GetForeachEnumerator(false, false, null);
			while (fields.MoveNext()) WriteValue(target, PHP.Core.Convert.ObjectToString(fields.Key), fields.Value);
		}

		#endregion

		#region PHP object behaviour

		/// <summary>$x->name: the list of children called name. A quiet read (isset, and the runtime's
		/// EnsurePropertyIs...) through a list whose element does not exist gives null, so that
		/// $x->Lista->item[$k] = $v can start an array there; a bound array or object is given back.</summary>
		public override object GetRuntimeProperty(string name, bool quiet)
		{
			XElement e = First(false);
			if (e == null) return quiet ? null : new SimpleXMLElement(this, name);
			return Bound(e, name) ?? new SimpleXMLElement(this, name);
		}

		/// <summary>$x->name = value: sets (creates) the first child called name; an array or a
		/// non-XML object is bound to the element and written out as described above.</summary>
		public override void SetRuntimeProperty(string name, object value)
		{
			value = PhpVariable.Dereference(value);
			XElement e = First(true);
			if (e == null) {
				PhpException.Throw(PhpError.Warning, "Cannot assign to a node that no longer exists");
				return;
			}
			if (value is PhpArray || (value is DObject && !(value is SimpleXMLElement))) {
				Bind(e, name, value);
				return;
			}
			Bind(e, name, null);
			SetChild(e, name, value);
		}

		public override object InvokeMethod(string name, ScriptContext context, object[] args)
		{
			switch (name.ToLowerInvariant()) {
				case "getname": return GetName();
				case "addchild": return AddChild(PHP.Core.Convert.ObjectToString(args.Length > 0 ? args[0] : null));
				case "children": return Children();
				case "count": return ElementCount;
				default: return base.InvokeMethod(name, context, args);
			}
		}

		public override IDictionaryEnumerator GetForeachEnumerator(bool keyed, bool aliasedValues, DTypeDesc caller)
		{
			XElement e = First(false);
			if (e != null) Sync(e.Document);
			List<DictionaryEntry> items = Items().Select(x => new DictionaryEntry(x.Name.LocalName, new SimpleXMLElement(x))).ToList();
			return new EntryEnumerator(items);
		}

		private sealed class EntryEnumerator : IDictionaryEnumerator
		{
			private readonly List<DictionaryEntry> items;
			private int pos = -1;
			public EntryEnumerator(List<DictionaryEntry> items) { this.items = items; }
			public bool MoveNext() { return ++pos < items.Count; }
			public void Reset() { pos = -1; }
			public DictionaryEntry Entry { get { return items[pos]; } }
			public object Key { get { return items[pos].Key; } }
			public object Value { get { return items[pos].Value; } }
			public object Current { get { return items[pos]; } }
		}

		public int ToInteger() { return PHP.Core.Convert.ObjectToInteger(Text()); }

		public double ToDouble() { return PHP.Core.Convert.ObjectToDouble(Text()); }

		/// <summary>False for an empty list and for an element with no attributes and no content.</summary>
		public bool ToBoolean()
		{
			XElement e = First(false);
			if (e == null) return false;
			Sync(e.Document);
			return e.HasAttributes || e.Nodes().Any();
		}

		public string ToString(bool throwOnError) { return Text(); }

		public override string ToString() { return Text(); }

		#endregion

		#region Writing XML as libxml does

		private static void Write(StringBuilder sb, XNode n, bool escapeNonAscii)
		{
			XElement e = n as XElement;
			if (e != null) {
				string qname = QName(e, e.Name, false);
				sb.Append('<').Append(qname);
				foreach (XAttribute a in e.Attributes()) {
					string an = a.IsNamespaceDeclaration ? (a.Name.Namespace == XNamespace.None ? "xmlns" : "xmlns:" + a.Name.LocalName) : QName(e, a.Name, true);
					sb.Append(' ').Append(an).Append("=\"");
					Escape(sb, a.Value, true, escapeNonAscii);
					sb.Append('"');
				}
				if (!e.Nodes().Any()) { sb.Append("/>"); return; }
				sb.Append('>');
				foreach (XNode c in e.Nodes()) Write(sb, c, escapeNonAscii);
				sb.Append("</").Append(qname).Append('>');
			}
			else if (n is XCData) sb.Append("<![CDATA[").Append(((XCData)n).Value).Append("]]>");
			else if (n is XText) Escape(sb, ((XText)n).Value, false, escapeNonAscii);
			else if (n is XComment) sb.Append("<!--").Append(((XComment)n).Value).Append("-->");
			else if (n is XProcessingInstruction) {
				XProcessingInstruction pi = (XProcessingInstruction)n;
				sb.Append("<?").Append(pi.Target);
				if (pi.Data.Length > 0) sb.Append(' ').Append(pi.Data);
				sb.Append("?>");
			}
		}

		private static string QName(XElement scope, XName xname, bool attribute)
		{
			if (xname.Namespace == XNamespace.None) return xname.LocalName;
			if (xname.Namespace == XNamespace.Xml) return "xml:" + xname.LocalName;
			string prefix = scope.GetPrefixOfNamespace(xname.Namespace);
			return string.IsNullOrEmpty(prefix) || (!attribute && scope.GetDefaultNamespace() == xname.Namespace) ? xname.LocalName : prefix + ":" + xname.LocalName;
		}

		private static void Escape(StringBuilder sb, string s, bool attribute, bool escapeNonAscii)
		{
			for (int i = 0; i < s.Length; i++) {
				char c = s[i];
				switch (c) {
					case '&': sb.Append("&amp;"); break;
					case '<': sb.Append("&lt;"); break;
					case '>': sb.Append("&gt;"); break;
					case '\r': sb.Append("&#13;"); break;
					case '"': sb.Append(attribute ? "&quot;" : "\""); break;
					case '\n': sb.Append(attribute ? "&#10;" : "\n"); break;
					case '\t': sb.Append(attribute ? "&#9;" : "\t"); break;
					default:
						if (c < 0x80 || !escapeNonAscii) { sb.Append(c); break; }
						int code = c;
						if (char.IsHighSurrogate(c) && i + 1 < s.Length && char.IsLowSurrogate(s[i + 1])) code = char.ConvertToUtf32(c, s[++i]);
						sb.Append("&#x").Append(code.ToString("X")).Append(';');
						break;
				}
			}
		}

		#endregion
	}
}
