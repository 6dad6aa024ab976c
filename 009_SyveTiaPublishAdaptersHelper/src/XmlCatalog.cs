/*
 * Wraps another IUriMapper and first resolves DTD public identifiers through catalog.xml files
 * found among the helper script entry paths. The constructor reads every catalog that exists into
 * a single public-id-to-system-URI dictionary. At lookup time, a catalog hit passes the system URI
 * on to the base mapper. The raw system URI is used only when the base mapper has nothing for it,
 * and identifiers not in any catalog go straight to the base mapper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using SyveTia.Common;
using SyveTia.Common.Xml.Resolver;
using SyveTia.Publish;
using SyveTia.Publish.Util;
using SyveTia.Publish.Adapters.Helper;
using SyveTia.Publish.ToolAdapter.Api;
using SyveTia.Publish.ToolAdapter.Api.DataModel;
using Newtonsoft.Json.Linq;
using System.Diagnostics;
using SyveTia.Common.Services;
using SyveTia.Common.Util;
using SyveTia.Common.Logging;

namespace SyveTia.Publish.Adapters.Helper
{
    class XmlCatalog : IUriMapper {
        private IUriMapper                      _BaseUriMapper;
        /// <summary>
        /// Public-id keys are compared ordinally, so they must match case exactly.
        /// </summary>
        private Dictionary<string /* public-id */, Uri> _PublicToSystem;

        /// <summary>
        /// Catalog elements must be in this namespace, otherwise the XPath query below finds no DTD
        /// entries.
        /// </summary>
        public static readonly string NamespaceUri = "urn:SyveTia-XmlToolAdapter-Xml-Catalog-Schema";
        //
        // Constructor
        //
        public XmlCatalog(HelperAdapter pHelperAdapter, IUriMapper pBaseUriMapper) {

            _BaseUriMapper = pBaseUriMapper;

            _PublicToSystem         = new Dictionary<string, Uri>(StringComparer.Ordinal);

            // Catalog paths that do not exist are skipped without a message.
            foreach (var path in pHelperAdapter.GetScriptEntryPaths("catalog.xml")) {
                if (LongPathIO.FileExists(path)) {
                    _fReadCatalog(path);
                }
            }
        }

        //
        private void _fReadCatalog(string pPath) {
            // Default reader settings apply, so under standard System.Xml rules a catalog that
            // contains a DOCTYPE makes the reader throw.
            XmlReaderSettings   _XmlReaderSettings  = new XmlReaderSettings();
            XmlReader           _Reader             = null;
            System.Xml.XPath.XPathDocument _Document     = null;
            System.Xml.XPath.XPathNavigator _Navigator    = null;
            XmlNamespaceManager _NamespaceManager   = null;

            // Read catalog...
            using (_Reader = XmlReader.Create(pPath, _XmlReaderSettings)) {
                // XPathDocument loads the whole catalog into memory, so the reader can be closed
                // before navigation begins.
                _Document = new System.Xml.XPath.XPathDocument(_Reader, XmlSpace.Default);
                _Reader.Close();
            }

            // Navigate...
            _Navigator = _Document.CreateNavigator();

            // Prepare for XPath queries...
            _NamespaceManager = new XmlNamespaceManager(new NameTable());
            // The prefix is local to the XPath query, and a catalog file may use any prefix as
            // long as it binds this namespace URI.
            _NamespaceManager.AddNamespace("wwxmlcatalog", NamespaceUri);

            // Search for catalog entities we can handle...
            System.Xml.XPath.XPathNodeIterator _DTDNodes = _Navigator.Select(
                "/wwxmlcatalog:XmlCatalog/wwxmlcatalog:DTD",
                _NamespaceManager);
            // Found one?
            while (_DTDNodes.MoveNext()) {
                // Get all attributes...
                System.Xml.XPath.XPathNavigator _Attributes = _DTDNodes.Current.Clone();

                // The clone taken above lets attribute navigation move freely without disturbing
                // the DTD iterator. A DTD element with no attributes is skipped.
                if (_Attributes.MoveToFirstAttribute()) {
                    // Gather...
                    string _PublicID    = null;
                    string _SystemURI   = null;

                    do {
                        // Only public-id and system-uri are read, matched case-sensitively, and
                        // any other attribute is ignored.
                        if (String.Compare(_Attributes.Name, "public-id", StringComparison.Ordinal) == 0) {
                            _PublicID   = _Attributes.Value;
                        } else if (String.Compare(_Attributes.Name, "system-uri", StringComparison.Ordinal) == 0) {
                            _SystemURI  = _Attributes.Value;
                        }
                    } while (_Attributes.MoveToNextAttribute());

                    // Enough...?
                    if ((!string.IsNullOrEmpty(_PublicID)) && (!string.IsNullOrEmpty(_SystemURI))) {
                        // Save...
                        try {
                            // A relative system-uri such as "y.dtd" makes the Uri constructor
                            // throw, so that entry is only reported to debug output. A public-id
                            // repeated in any loaded catalog makes Add throw ArgumentException,
                            // which this catch does not handle.
                            _PublicToSystem.Add(_PublicID, new Uri(_SystemURI));
                        } catch (UriFormatException) {
                            // Help...?
                            Debug.WriteLine(String.Format("XmlCatalog - _fReadCatalog()," +
                                    " manual catalog not valid - unable to parse system URI value \"{0}\".",
                                    _SystemURI));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On a catalog hit the base mapper is asked about the system URI's original string, and
        /// its candidates replace the catalog URI. The catalog URI is returned alone only when the
        /// base mapper has no candidates. On a miss, the base mapper's own list is returned.
        /// </summary>
        public List<Uri> PossibleMappedUris(string uriToMapAsString) {
            List<Uri> possibleMappedUris = new List<Uri>();

            if (_PublicToSystem.ContainsKey(uriToMapAsString) == true) {
                Uri         _UriToMap        = _PublicToSystem[uriToMapAsString];
                List<Uri>   _PossibleMapped  = _BaseUriMapper.PossibleMappedUris(_UriToMap.OriginalString);

                if (_PossibleMapped.Count > 0) {
                    possibleMappedUris.AddRange(_PossibleMapped);
                }
                else {
                    possibleMappedUris.Add(_UriToMap);
                }
            }
            else 
                possibleMappedUris = _BaseUriMapper.PossibleMappedUris(uriToMapAsString);

            return (possibleMappedUris);
        }

        /// <summary>
        /// Same preference as PossibleMappedUris but for a single result: the base mapper's mapping
        /// of the system URI wins. On a miss, the result is whatever the base mapper returns, which
        /// may be null.
        /// </summary>
        public Uri MapUri(string uriToMapAsString) {
            Uri uri = null;

            // public to custom file...?
            if (_PublicToSystem.ContainsKey(uriToMapAsString) == true) {
                Uri _UriToMap = _PublicToSystem[uriToMapAsString];
                Uri _MappedUri = _BaseUriMapper.MapUri(_UriToMap.OriginalString);

                uri = _UriToMap;
                if (_MappedUri != null) {
                    uri = _MappedUri;
                }
            }
            else
                uri = _BaseUriMapper.MapUri(uriToMapAsString);

            return (uri);
        }
    }
}
