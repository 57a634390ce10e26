namespace Codegen.Xml {
    using System;
    
    
    public sealed class XPathLevel : java.lang.Object {
        
        private static org.slf4j.Logger logger;
        
        private global::java.util.Map childCounts;
        
        private string currentName;
        
        private int currentIndex;
        
        private static string[] strings;
        
        public XPathLevel() {
            this.childCounts = new global::java.util.HashMap();
        }
        
        public void addChild(string uri, string localName, string qName) {
            global::javax.xml.@namespace.QName name;
            if (global::System.String.Equals(uri, strings[0])) {
                name = new global::javax.xml.@namespace.QName(uri, localName, "s");
                qName = new java.lang.StringBuilder().append(name.getPrefix()).append(":").append(name.getLocalPart()).toString();
                if (!global::System.String.Equals(name.getPrefix(), "s")) {
                    logger.debug(strings[1]);
                }
            }
            else {
                name = new global::javax.xml.@namespace.QName(uri, localName);
            }
            java.lang.Integer count = (java.lang.Integer)this.childCounts.get(name);
            if (count == null) {
                count = java.lang.Integer.valueOf(1);
            }
            else {
                count = java.lang.Integer.valueOf(count.intValue() + 1);
            }
            this.childCounts.put(name, count);
            this.currentName = qName;
            this.currentIndex = count.intValue();
        }
        
        public void appendTo(java.lang.StringBuilder sb) {
            if (this.currentName == null) {
                return;
            }
            sb.append('/');
            sb.append(this.currentName);
            sb.append('[');
            sb.append(this.currentIndex);
            sb.append(']');
        }
        
        private static string Decode(string text) {
            char[] chars = text.ToCharArray();
            int index = 0;
            do {
                int mask;
                switch (index % 7) {
                    case 0:
                        mask = 125;
                        break;
                    case 1:
                        mask = 24;
                        break;
                    case 2:
                        mask = 126;
                        break;
                    case 3:
                        mask = 120;
                        break;
                    case 4:
                        mask = 18;
                        break;
                    case 5:
                        mask = 122;
                        break;
                    default:
                        mask = 145;
                        break;
                }
                chars[index] = (char)(chars[index] ^ mask);
                index++;
            } while (index < chars.Length);
            return global::System.String.Intern(new string(chars));
        }
        
        static XPathLevel() {
            string packed = "";
            string[] decoded = new string[2];
            int count = 0;
            int length = packed.Length;
            int chunkLength = 57;
            int position = -1;
            while (true) {
                position++;
                decoded[count++] = Decode(packed.Substring(position, chunkLength));
                position += chunkLength;
                if (position >= length) {
                    break;
                }
                chunkLength = packed[position];
            }
            strings = decoded;
            logger = org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<XPathLevel>.Value);
        }
    }
}
