/*
 * Wraps a SAX filter that, while passing every event on unchanged, keeps a stack of XPathLevel
 * objects: the bottom one for the document and one more for each open element. startElement
 * records the element on the level of its parent, then pushes a fresh level for the element's own
 * children, and endElement pops that level. getXPath can be called inside any callback to get the
 * path of the current element.
 */
namespace Codegen.Xml {
    public class XPathTrackingFilter : org.xml.sax.helpers.XMLFilterImpl {
        
        private global::java.util.Stack levels;
        
        public XPathTrackingFilter() {
            this.levels = new global::java.util.Stack();
        }
        
        public XPathTrackingFilter(org.xml.sax.XMLReader xmlr) : 
                base(xmlr) {
            this.levels = new global::java.util.Stack();
        }
        
        public XPathTrackingFilter(org.xml.sax.ContentHandler ch) {
            this.levels = new global::java.util.Stack();
            this.setContentHandler(ch);
        }
        
        public override void startDocument() {
            base.startDocument();
            // Clearing here lets one filter parse several documents without keeping old levels.
            this.levels.clear();
            this.levels.push(new XPathLevel());
        }
        
        public override void startElement(string uri, string localName, string qName, org.xml.sax.Attributes atts) {
            base.startElement(uri, localName, qName, atts);
            ((XPathLevel)this.levels.peek()).addChild(uri, localName, qName);
            // The new level counts only this element's children, so numbering restarts at 1 inside
            // each element.
            this.levels.push(new XPathLevel());
        }
        
        public override void endElement(string uri, string localName, string qName) {
            base.endElement(uri, localName, qName);
            // Popping throws away the finished element's child counts, while the parent keeps its
            // own counts for later siblings.
            this.levels.pop();
        }
        
        /// <summary>
        /// Walks the stack from the bottom up. For example, inside the second b of a root a this
        /// builds "/a[1]/b[2]", and the top level, which has no child yet, adds nothing.
        /// </summary>
        public virtual string getXPath() {
            java.lang.StringBuilder sb = new java.lang.StringBuilder();
            java.util.Iterator iterator = this.levels.iterator();
            while (iterator.hasNext()) {
                XPathLevel level = (XPathLevel)iterator.next();
                level.appendTo(sb);
            }
            return sb.toString();
        }
    }
}
