using System;
using System.Collections.Generic;
using System.Xml;

namespace Cyvevia.Bureau.Base.Helper
{
    /// <summary>
    /// Gérer l'écriture / effacement dans les fichiers de configuration.
    /// </summary>
    public static class ConfigFileHelper
    {
        /// <summary>
        /// Modifie la valeur de l'attribut value de la balise key spécifier.
        /// </summary>
        public static bool WriteItem(string filePath, string sectionPath, string nodeName, string keyAttributeName, IDictionary<string, string> attributes)
        {
            // Changes or adds one element under sectionPath and returns true only after the save
            // succeeds.
            bool result = false;
            XmlDocument xmlConfigDocument = null;

            // add this try/finally as we want to guarantee that the XmlConfigDocument will be unloaded
            try
            {
                xmlConfigDocument = new XmlDocument();
                // XmlResolver is null, so external entities and DTDs are not fetched while
                // loading.
                xmlConfigDocument.XmlResolver = null;
                xmlConfigDocument.Load(filePath);

                XmlNode node = null;
                XmlNode section = xmlConfigDocument.SelectSingleNode(sectionPath);

                // If keyAttributeName is empty, no existing element is matched and a new one is
                // always appended.
                if (!String.IsNullOrEmpty(keyAttributeName))
                {
                    // The attributes dictionary must contain keyAttributeName, otherwise the
                    // indexer throws KeyNotFoundException.
                    for (int i = 0; i < section.ChildNodes.Count; i++)
                    {
                        XmlNode curNode = section.ChildNodes[i];
                        // The key value is compared exactly, with case counting.
                        if ((curNode.Name == nodeName &&
                            curNode.Attributes.Count > 0 &&
                            curNode.Attributes[keyAttributeName] != null &&
                            curNode.Attributes[keyAttributeName].Value == attributes[keyAttributeName]))
                        {
                            node = curNode;
                            break;
                        }
                    }
                }

                // A new element gets one attribute per dictionary key, so the assignment loop
                // below cannot hit a missing attribute.
                if (node == null)
                {
                    node = xmlConfigDocument.CreateElement(nodeName);
                    section.AppendChild(node);
                    foreach (string key in attributes.Keys)
                    {
                        node.Attributes.Append(xmlConfigDocument.CreateAttribute(key));
                    }
                }

                foreach (var keyValue in attributes)
                {
                    // On an existing element, a key it lacks is added as a new attribute first.
                    if (node.Attributes[keyValue.Key] == null)
                    {
                        node.Attributes.Append(xmlConfigDocument.CreateAttribute(keyValue.Key));
                    }
                    node.Attributes[keyValue.Key].Value = keyValue.Value;
                }

                xmlConfigDocument.Save(filePath);

                result = true;
            }
            finally
            {
                // An exception still propagates, but the collect and the 200 ms pause run first,
                // so every call, even a failing one, costs at least 200 ms.
                xmlConfigDocument = null;

                // force the GC here so the xml file is unlocked
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Threading.Thread.Sleep(200);
            }
            return result;
        }

        /// <summary>
        /// Effacement des balises correspondant au resultat de la requête xPath.
        /// </summary>
        public static int RemoveItem(string filePath, string nodeXPath)
        {
            // Returns how many nodes were removed, and writes the file only when that count is
            // greater than zero.
            int result = 0;
            XmlDocument xmlConfigDocument = null;

            // add this try/finally as we want to guarantee that the XmlConfigDocument will be unloaded
            try
            {
                xmlConfigDocument = new XmlDocument();
                xmlConfigDocument.XmlResolver = null;
                xmlConfigDocument.Load(filePath);
                XmlNodeList nodes = xmlConfigDocument.SelectNodes(nodeXPath);
                List<XmlNode> nodeList = new List<XmlNode>();
                foreach (XmlNode selected in nodes)
                {
                    nodeList.Add(selected);
                }
                foreach (XmlNode node in nodeList)
                {
                    node.ParentNode.RemoveChild(node);
                    result++;
                }
                if (result > 0)
                {
                    xmlConfigDocument.Save(filePath);
                }
            }
            finally
            {
                xmlConfigDocument = null;

                // force the GC here so the xml file is unlocked
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Threading.Thread.Sleep(200);
            }
            return result;
        }
    }
}
