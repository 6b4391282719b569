// Stand-in for WebKit.NET's DOM (see WebKitBrowser.cs): a document that hands out elements by id and keeps
// what is written to them.
using System.Collections.Generic;

namespace WebKit.DOM
{
	public class Document
	{
		private readonly Dictionary<string, Element> elements = new Dictionary<string, Element>();

		public Element GetElementById(string id)
		{
			Element element;
			if (!elements.TryGetValue(id, out element))
			{
				element = new Element();
				elements[id] = element;
			}
			return element;
		}
	}

	public class Element
	{
		private readonly Dictionary<string, string> attributes = new Dictionary<string, string>();

		public string TextContent { get; set; }

		public void SetAttribute(string name, string value)
		{
			attributes[name] = value;
		}
	}
}
