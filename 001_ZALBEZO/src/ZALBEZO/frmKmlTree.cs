/*
 * Reads a KML file with a streaming XmlTextReader, shows its folders and placemarks as a checkable
 * tree, and on OK turns the checked polygons, line strings and points into one nested Lisp-style
 * list string. The Load handler drives the reading: Style and StyleMap elements are stored in two
 * dictionaries, while BuildFolder and ReadPlacemark recursively turn folders and placemarks into
 * tree nodes, all advancing one shared reader. Three passes then mark, hide and expand nodes. On
 * OK, CreateLispString collects the checked placemarks by geometry, centres the UTM setup on their
 * longitude/latitude box, may start the elevation service, then writes UTM coordinates with
 * elevations. Cancellation is shared through _isCancelled, the wait form's Canceled flag and
 * _Interface.Cancel, and is polled by CheckCancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using System.IO;

using Google.KML;
using DevComponents.AdvTree;

namespace ZALBEZO
{
    public partial class frmKmlTree : Form
    {
        /// <summary>
        /// Chooses which geometry GetCheckedNodeSubObjetcs collects: Polygon takes gePolygon,
        /// OpenPolygon takes geLineString and Point takes gePoint.
        /// </summary>
        private enum styleType
        {
            Polygon,   
            OpenPolygon,
            Point
        }

        /// <summary>
        /// Passed unchanged to _Interface.SetUTM, together with the centre of the selected objects'
        /// box.
        /// </summary>
        int _datum;
        string _kmlFile = "";
        /// <summary>
        /// These three flags decide which geometries ReadPlacemark keeps, and which of the sections
        /// 1, 2 and 3 CreateLispString writes.
        /// </summary>
        bool _readPoly = false;
        bool _readOpenPoly = false;
        bool _readPoint = false;
        /// <summary>
        /// Elevation rules used by GetPointCoordinates: a true calc flag asks _Interface for the
        /// ground altitude; otherwise _elevationZero forces 0; otherwise the coordinate's own
        /// altitude is used. The parsers in this class build every coordinate with altitude 0f.
        /// </summary>
        bool _calcPolyElevations = true;
        bool _calcPMElevations = true;
        bool _elevationZero = false;
        /// <summary>
        /// BuildFolder adds a folder to the tree's root only when its reader depth is at most this
        /// value, then lowers the value to that depth. With &lt;kml&gt; at depth 0 and
        /// &lt;Document&gt; at depth 1, the Document becomes a root and later folders at depth 2
        /// are only placed under it.
        /// </summary>
        int _nextDepth = 2;
        /// <summary>
        /// Set by ReadPlacemark when a placemark gets a geometry, and by ValidateNodes.
        /// frmKmlTree_Load closes the dialog when it is still false.
        /// </summary>
        bool _validNodesFound = false;
        /// <summary>
        /// Reset to "" at the start of each CreateLispString and filled only when that method
        /// succeeds.
        /// </summary>
        string _lispString = "";
        /// <summary>
        /// Once true, CheckCancel reports cancellation without calling CancelProcedure again.
        /// </summary>
        bool _isCancelled = false;
        /// <summary>
        /// True while the file is read. btnOK_Click ignores clicks meanwhile, which matters because
        /// DoEvents can let a click through during reading.
        /// </summary>
        bool _isReading = false;
        /// <summary>
        /// Wait form shown during reading; its Canceled flag is polled by CheckCancel. It is null
        /// before reading and after CancelProcedure.
        /// </summary>
        frmWait _frmWait = null;

        // Dictionaries keeps styles defined in KML file
        Dictionary<string, geStyleMap> _dStyleMaps = new Dictionary<string, geStyleMap>();
        /// <summary>
        /// Keys are each element's first attribute, taken as its id and stored without '#'. A later
        /// element with an id already present is ignored, so the first definition wins. GetStyle
        /// strips the leading '#' of a styleUrl before looking it up.
        /// </summary>
        Dictionary<string, geStyle> _dStyles = new Dictionary<string, geStyle>();

        // Images
        Bitmap _LinearStringImage = Properties.Resources.linearstring;
        /// <summary>
        /// ShowNodeImages picks one of these by geometry type; folders get the closed image plus
        /// the open one for the expanded state.
        /// </summary>
        Bitmap _PolygonImage = Properties.Resources.polygon;
        Bitmap _PointImage = Properties.Resources.point;
        Bitmap _FolderImage = Properties.Resources.folder;
        Bitmap _OpenFolderImage = Properties.Resources.openfolder;

        /// <summary>
        /// Object passed in as appGE. It converts WGS84 to UTM, gives ground altitudes, sets the
        /// view, and receives the Cancel flag when the dialog is cancelled.
        /// </summary>
        private Interface _Interface;

        /// <summary>
        /// Only stores the settings; the file is read later by the Load handler, so the wait form
        /// can be shown owned by this dialog.
        /// </summary>
        public frmKmlTree(string kmlFile, bool readPoly, bool readOpenPoly, bool readPoint, bool calcPolyElevations, bool calcPMElevations, bool elevationZero, Interface appGE, int datum)
        {
            // Must run first: FixLanguageComponents writes into btnOK and btnCancel, which are
            // created here.
            InitializeComponent();

            _readPoly = readPoly;
            _readOpenPoly = readOpenPoly;
            _readPoint = readPoint;
            _kmlFile = kmlFile;
            _calcPolyElevations = calcPolyElevations;
            _calcPMElevations = calcPMElevations;
            _elevationZero = elevationZero;
            _Interface = appGE;

            _datum = datum;

            FixLanguageComponents();
        }


        #region Methods

        /// <summary>
        /// True once at least one placemark with a kept geometry has been read.
        /// </summary>
        public bool ValidNodesFound
        {
            get
            {
                return _validNodesFound;
            }	
        }

        /// <summary>
        /// Overwrites the caption. FixLanguageComponents also sets Text in the constructor, so a
        /// value set here after construction wins.
        /// </summary>
        public string FormTitle
        {
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Holds the result after OK; its layout is described at CreateLispString.
        /// </summary>
        public string LispString
        {
            get
            {
                return _lispString;
            }	
        }

        // Check if cancel by user is done and ask for cancel procedure
        private bool CheckCancel()
        {
            // Pumps pending window messages so the wait form can repaint and its cancel button can
            // be clicked during the long read loops. Other handlers of this form can run here too.
            Application.DoEvents();

            // The wait form may have been cancelled while the flag is still unset. In that case
            // CancelProcedure runs once, and every later call just returns true.
            if (_isCancelled || _frmWait.Canceled)
            {
                if (!_isCancelled)
                {
                    CancelProcedure();
                }

                return true;
            }

            return false;
        }

        // Read all nodes in KML file and create the tree structure in form
        private void ReadKmlAndCreateTree(string sFile, bool readPoly, bool readOpenPoly, bool readPoint)
        {
            try
            {
                // Files over 1,000,000 bytes need the user's consent first.
                System.IO.FileInfo fi = new System.IO.FileInfo(sFile);
                int mb;

                if (fi != null && fi.Length > 1000000)
                {
                    // Whole megabytes by truncation: 2,500,000 bytes gives 2, shown as "more than
                    // 2MB".
                    mb = (int)((double)fi.Length / 1000000);
                    DialogResult dResult = MessageBox.Show(Functions.GetTranslatedMessage(376, "The KML file size about to be processed is more than ") + mb.ToString(Interface._cInfoEnUS) + "MB. \n" +
                            Functions.GetTranslatedMessage(377, "It may take several minutes to read this information. Do you wish to continue?"), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    // Any answer but Yes cancels. The early return leaves _validNodesFound false,
                    // so the Load handler then closes the dialog.
                    if (dResult != DialogResult.Yes)
                    {
                        CancelProcedure();
                        return;
                    }
                }

                _isReading = true;
                // Show the wait form
                _frmWait = new frmWait();
                _frmWait.Message = Functions.GetTranslatedMessage(378, "Reading KML file...");
                _frmWait.Show(this);

                // Read KML file
                StreamReader sr = new StreamReader(sFile);
                // Namespaces is off, so element names are compared as written: a prefixed
                // "kml:Placemark" does not match "Placemark". With no XmlResolver, no external
                // resources are fetched.
                XmlTextReader xRead = new XmlTextReader(sr);
                xRead.Namespaces = false;
                xRead.XmlResolver = null;

                // The tree stays disabled until all nodes are built and validated.
                kmlTree.Enabled = false;
                this.Focus();

                // Handles only elements found outside folders. BuildFolder and ReadPlacemark move
                // the same reader, so when they return this loop resumes after whatever they
                // consumed.
                while (xRead.Read())
                {
                    if (CheckCancel())
                    {
                        // CancelProcedure has already run inside CheckCancel, so the wait form is
                        // closed.
                        return;
                    }

                    if (xRead.NodeType == XmlNodeType.Element)
                    {
                        if (xRead.Name == "StyleMap")
                        {
                            // Read a style map an put in style maps dictionary
                            ReadStyleMap(xRead);
                        }
                        else if (xRead.Name == "Style")
                        {
                            // Read a style an put in style dictionary
                            ReadStyle(xRead);
                        }
                        else if (xRead.Name == "Folder" || xRead.Name == "Document")
                        {
                            string family;
                            int depth;

                            // Kept so BuildFolder stops at the end tag of the same kind of element
                            // at this depth.
                            family = xRead.Name; // Is Folder or Document !?
                            depth = xRead.Depth;

                            // Moves to the first <name> below the folder; ReadString then takes
                            // its text as the node caption.
                            xRead.ReadToDescendant("name");

                            DevComponents.AdvTree.Node nFolder = new DevComponents.AdvTree.Node(xRead.ReadString());
                            nFolder.CheckBoxVisible = true;

                            // Consumes the folder's content up to its end tag, creating child
                            // folders and placemark nodes.
                            BuildFolder(nFolder, depth, xRead, readPoly, readOpenPoly, readPoint, family);
                        }
                        else if (xRead.Name == "Placemark")
                        {
                            // This condition means there aren't any folders in KML file
                            // In this case the object read must be appended to the root node
                            ReadPlacemark(xRead, null, readPoly, readOpenPoly, readPoint);
                        }
                    }
                }

                // Reading is finished; the remaining steps work only on the tree.
                sr.Close();
                xRead.Close();

                // Batches the three passes below into one redraw.
                kmlTree.BeginUpdate();

                _frmWait.Message = Functions.GetTranslatedMessage(378, "Validating nodes...");

                // Pass order matters: ValidateNodes sets the "folder" TagString that
                // ShowNodesWithData tests, and ExpandNodesWithData expands only the nodes
                // ShowNodesWithData left visible.
                foreach (DevComponents.AdvTree.Node nFolder in kmlTree.Nodes)
                {
                    ValidateNodes(nFolder);
                    ShowNodesWithData(nFolder);
                    ExpandNodesWithData(nFolder);
                }
                
                kmlTree.EndUpdate();

                if (_frmWait != null && !_frmWait.IsDisposed)
                {
                    _frmWait.Close();
                }

                // Re-enables OK handling and the tree only after a complete, uncancelled read.
                _isReading = false;
                kmlTree.Enabled = true;
            }
            catch (Exception e)
            {
                // Any exception while reading, such as malformed XML, an unreadable file or an
                // unparsable number in a style, ends here. The dialog shows the full exception
                // text and closes with Cancel.
                _Interface.Cancel = true;
                _isCancelled = true;

                if (_frmWait != null && !_frmWait.IsDisposed)
                {
                    _frmWait.Close();
                    _frmWait = null;
                }

                System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(231, "Error reading KML file: ") + " " + e.ToString(), Functions.GetTranslatedMessage(231, "CAD-Earth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                CancelProcedure();

                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        // Reads a KML StyleMap and put it into dictionary
        private void ReadStyleMap(XmlTextReader xRead)
        {
            // A StyleMap without attributes has no id to be stored under, so it is skipped; its
            // children are then passed over by the caller's loop.
            if (!xRead.HasAttributes)
            {
                return;
            }

            geStyleMap styleMap = null;

            string styleId;
            string styleURL;
            string styleState;
            geStyleMap.gePair pair;

            // assume that styleMap has one id attribute
            styleId = xRead.GetAttribute(0);

            // Steps off the <StyleMap> start tag, so the loop below sees its children.
            xRead.Read();

            // iterate child elements in styleMap until find </StyleMap> element
            while (xRead.NodeType != XmlNodeType.EndElement || xRead.Name != "StyleMap")
            {
                // Only Pair children are read; every other node is skipped by the Read at the end
                // of the loop.
                if (xRead.NodeType == XmlNodeType.Element && xRead.Name == "Pair")
                {
                    string pairID = "";
                    styleURL = "";
                    styleState = "";

                    xRead.Read();

                    // iterate child elements in Pair until find </Pair> element
                    while (xRead.NodeType != XmlNodeType.EndElement || xRead.Name != "Pair")
                    {
                        // After each Read the reader sits on the element's text node, whose Value
                        // is taken as the content.
                        if (xRead.NodeType == XmlNodeType.Element)
                        {
                            if (xRead.Name == "id")
                            {
                                xRead.Read();
                                pairID = xRead.Value;
                            }
                            else if (xRead.Name == "key")
                            {
                                xRead.Read();
                                styleState = xRead.Value;
                            }
                            else if (xRead.Name == "styleUrl")
                            {
                                xRead.Read();
                                styleURL = xRead.Value;
                            }
                        }

                        xRead.Read();
                    }

                    // create pair for normal or highlight states => id, styleUrl
                    if (styleState == "normal")
                    {
                        // Only the exact key "normal" gives the normal state; any other key, or
                        // none, gives highlight.
                        pair = new geStyleMap.gePair(geStyleStateEnum.normal, styleURL);
                    }
                    else
                    {
                        pair = new geStyleMap.gePair(geStyleStateEnum.highlight, styleURL);
                    }

                    // The Pair's id child, or "" if it has none.
                    pair.ID = pairID;
                    
                    // The first Pair creates the map and later ones are appended. GetStyle only
                    // ever uses Pairs[0], the first Pair in document order, whatever its key.
                    if (styleMap == null)
                    {
                        styleMap = new geStyleMap(pair, styleId);
                    }
                    else
                    {
                        styleMap.Pairs.Add(pair);
                    }
                }

                xRead.Read();
            }

            // add new style map into Dictionary if it doesn't exist
            if (!_dStyleMaps.ContainsKey(styleId))
            {
                _dStyleMaps.Add(styleId, styleMap);
            }
        }

        // Reads a KML Style and put into dictionary
        private void ReadStyle(XmlTextReader xRead)
        {
            // Styles without attributes have no id and are ignored.
            if (!xRead.HasAttributes)
            {
                return;
            }

            // The first attribute is taken as the style id.
            geStyle style = new geStyle(xRead.GetAttribute(0));
            string subStyle = ""; // the sub-style element (LineStyle, LabelStyle...) being read

            // iterate child elements in style until find </Style> element
            while (xRead.NodeType != XmlNodeType.EndElement || xRead.Name != "Style")
            {
                // The loop starts on the <Style> start tag itself, so subStyle is first "Style".
                if (xRead.NodeType == XmlNodeType.Element)
                {
                    // Tracks the latest opened element whose name ends in "Style", so that colour
                    // values inside LabelStyle or BalloonStyle are not taken as line, poly or icon
                    // colours. For example, <LabelStyle><color> sets subStyle to LabelStyle and
                    // the colour is ignored.
                    if (xRead.Name.EndsWith("Style")) subStyle = xRead.Name;
                    if (xRead.Name == "LineStyle")
                    {
                        style.LineStyle = new geLineStyle();
                    }
                    else if (xRead.Name == "PolyStyle")
                    {
                        style.PolyStyle = new gePolyStyle();
                    }
                    else if (xRead.Name == "IconStyle")
                    {
                        style.IconStyle = new geIconStyle();
                    }

                    if (subStyle == "LineStyle")
                    {
                        // Parsed with the en-US culture, so "1.5" works on any system locale. A
                        // malformed number throws and ends in the error path of
                        // ReadKmlAndCreateTree. Colours are kept as raw aabbggrr text for
                        // ReadColorString.
                        if (xRead.Name == "width") { xRead.Read(); style.LineStyle.Width = double.Parse(xRead.Value, Interface._cInfoEnUS); }
                        else if (xRead.Name == "color") { xRead.Read(); style.LineStyle.Color = xRead.Value; }
                    }

                    if (subStyle == "PolyStyle")
                    {
                        // Only the exact text "1" counts as true.
                        if (xRead.Name == "fill") { xRead.Read(); style.PolyStyle.Fill = (xRead.Value == "1"); }
                        else if (xRead.Name == "outline") { xRead.Read(); style.PolyStyle.Outline = (xRead.Value == "1"); }
                        else if (xRead.Name == "color") { xRead.Read(); style.PolyStyle.Color = xRead.Value; }
                    }

                    if (subStyle == "IconStyle")
                    {
                        if (xRead.Name == "scale") { xRead.Read(); style.IconStyle.Scale = double.Parse(xRead.Value, Interface._cInfoEnUS); }
                        else if (xRead.Name == "color") { xRead.Read(); style.IconStyle.Color = xRead.Value; }
                        else if (xRead.Name == "heading") { xRead.Read(); style.IconStyle.Heading = double.Parse(xRead.Value, Interface._cInfoEnUS); }
                        else if (xRead.Name == "href") { xRead.Read(); style.IconStyle.Href = xRead.Value; }
                    }
                }

                // Advances until the matching </Style> end tag.
                xRead.Read();
            }

            // add new style into Dictionary if it doesn't exist
            if (!_dStyles.ContainsKey(style.ID))
            {
                // Entries are keyed by id; the first one read wins.
                _dStyles.Add(style.ID, style);
            }
        }

        // Recursive function that builds the folder structures in form
        private void BuildFolder(DevComponents.AdvTree.Node nFolder, int depth, XmlTextReader kmlReader, 
            bool readPoly, bool readOpenPoly, bool readPoint, string family)
        {
            // Cancellation is checked once per folder entered; ReadPlacemark checks again per
            // node.
            if (CheckCancel())
            {
                return;
            }

            // See _nextDepth: only the shallowest folders found become root nodes.
            if (depth <= _nextDepth)
            {
                kmlTree.Nodes.Add(nFolder);
                _nextDepth = depth;
            }

            DevComponents.AdvTree.Node nNode;
            // lastNode is the most recent direct child folder of nFolder. lastCreatedNode is where
            // placemarks met at this level get attached; it starts as nFolder.
            DevComponents.AdvTree.Node lastNode = nFolder;
            DevComponents.AdvTree.Node lastCreatedNode = nFolder;
            bool notEof = true;

            // Runs until the end tag of this folder's family at this folder's depth, or the end of
            // the file. The reader starts just after the folder's name text, and the first Read
            // happens at the bottom of the loop.
            while (notEof &&
                   ! (kmlReader.NodeType == XmlNodeType.EndElement &&
                      kmlReader.Name == family &&
                      kmlReader.Depth == depth) )
            {
                // The reader has climbed above this folder, so its content is over.
                if (kmlReader.Depth < depth)
                {
                    return;
                }

                if (kmlReader.NodeType == XmlNodeType.Element)
                {
                    if (kmlReader.Name == "StyleMap")
                    {
                        // Read a style map an put in style maps dictionary
                        ReadStyleMap(kmlReader);
                    }
                    else if (kmlReader.Name == "Style")
                    {
                        // Read a style an put in style dictionary
                        ReadStyle(kmlReader);
                    }
                    else if (kmlReader.Name == "Folder" || kmlReader.Name == "Document")
                    {
                        string childFamily = kmlReader.Name; // Folder or Document !?
                        int currentDepth = kmlReader.Depth;

                        kmlReader.ReadToDescendant("name");

                        nNode = new DevComponents.AdvTree.Node(kmlReader.ReadString());
                        nNode.CheckBoxVisible = true;
                        lastCreatedNode = nNode;
                       
                        // A folder one level deeper is a direct child of nFolder and becomes the
                        // new lastNode. A folder found deeper still is attached under lastNode
                        // instead.
                        if ((depth + 1 == currentDepth))
                        {
                            nFolder.Nodes.Add(nNode);
                            lastNode = nNode;
                        }
                        else
                        {
                            lastNode.Nodes.Add(nNode);
                        }

                        // The recursive call consumes the child folder's content; the Read below
                        // then moves past its end tag.
                        BuildFolder(lastNode, depth + 1, kmlReader, readPoly, readOpenPoly, readPoint, childFamily);

                        // A direct child's Parent is nFolder, so a placemark that follows a
                        // subfolder attaches to nFolder again, not to the subfolder.
                        lastCreatedNode = lastCreatedNode.Parent;
                    }
                    else if (kmlReader.Name == "Placemark")
                    {
                        // Placemarks attach to lastCreatedNode, or to nFolder when no subfolder
                        // precedes them.
                        ReadPlacemark(kmlReader, lastCreatedNode, readPoly, readOpenPoly, readPoint);
                    }
                }

                // When Read returns false, the file has ended and the loop stops.
                notEof = kmlReader.Read();
            }
        }

        // Reads a KML placemark and put in node if it is included in readPoly, readOpenPoly or readPoint condition
        private void ReadPlacemark(XmlTextReader kmlReader, DevComponents.AdvTree.Node node,
            bool readPoly, bool readOpenPoly, bool readPoint)
        {
            // Becomes true only when a kept geometry yields at least one coordinate. Otherwise no
            // node is made for the placemark.
            bool created = false;

            gePlacemark placemark = new gePlacemark();

            // The first attribute, if present, is used as the placemark id.
            if (kmlReader.HasAttributes)
            {
                placemark.ID = kmlReader.GetAttribute(0);
            }

            bool notEof = true;

            // Starts on the <Placemark> start tag and stops at its end tag. Any Polygon,
            // LineString or Point inside, including inside a MultiGeometry, overwrites the
            // geometry, so the last one read wins.
            while (notEof &&
                   !(kmlReader.NodeType == XmlNodeType.EndElement && 
                   kmlReader.Name == "Placemark"))
            {
                if (CheckCancel())
                {
                    return;
                }

                if (kmlReader.NodeType == XmlNodeType.Element)
                {
                    // ReadString takes the element's text and leaves the reader on its end tag.
                    if (kmlReader.Name == "name")
                    {
                        placemark.Name = kmlReader.ReadString();
                    }

                    else if (kmlReader.Name == "description")
                    {
                        placemark.Description = kmlReader.ReadString();
                    }

                    else if (kmlReader.Name == "styleUrl")
                    {
                        placemark.StyleUrl = kmlReader.ReadString();
                    }

                    else if (kmlReader.Name == "visibility")
                    {
                        // Only the exact text "1" counts as visible.
                        placemark.Visibility = (kmlReader.ReadString() == "1");
                    }

                    else if (readPoly && kmlReader.Name == "Polygon")
                    {
                        // Follows outerBoundaryIs, then LinearRing, then coordinates, so only the
                        // outer ring is read and inner boundaries are skipped.
                        kmlReader.ReadToDescendant("outerBoundaryIs");
                        kmlReader.ReadToDescendant("LinearRing");
                        kmlReader.ReadToDescendant("coordinates");

                        // An empty list, caused by a badly shaped coordinate string, leaves the
                        // polygon out.
                        List<geCoordinates> lCoords = ReadCoordinatesString(kmlReader.ReadString());

                        if (lCoords.Count > 0)
                        {
                            geLinearRing ring = new geLinearRing(lCoords);
                            placemark.Geometry = new gePolygon(new geOuterBoundaryIs(ring));
                            created = true;
                        }
                    }

                    else if (readOpenPoly && kmlReader.Name == "LineString")
                    {
                        kmlReader.ReadToDescendant("coordinates");

                        // Same coordinate rules as for polygons.
                        List<geCoordinates> lCoords = ReadCoordinatesString(kmlReader.ReadString());

                        if (lCoords.Count > 0)
                        {
                            placemark.Geometry = new geLineString(lCoords);
                            created = true;
                        }
                    }

                    else if (readPoint && kmlReader.Name == "Point")
                    {
                        kmlReader.ReadToDescendant("coordinates");

                        // Only the first coordinate tuple is used; null means the string was
                        // malformed and the point is dropped.
                        geCoordinates coord = ReadCoordinateString(kmlReader.ReadString());

                        if (coord != null)
                        {
                            placemark.Geometry = new gePoint(coord);
                            created = true;
                        }
                    }
                }

                notEof = kmlReader.Read();
            }

            if (created)
            {
                // The node shows the placemark name. Tag holds the placemark, and it is what the
                // later passes and CreateLispString use to recognise data nodes.
                DevComponents.AdvTree.Node nodePlacemark = new DevComponents.AdvTree.Node(placemark.Name);
                nodePlacemark.Tag = placemark;
                nodePlacemark.CheckBoxVisible = true;

                if (node != null)
                {
                    node.Nodes.Add(nodePlacemark);
                }
                else
                {
                    kmlTree.Nodes.Add(nodePlacemark);
                }

                // The node goes under the given folder, or at the tree's root when no folder
                // encloses the placemark.
                _validNodesFound = true;
            }
        }

        // Recursive function that marks the nodes holding data as folders
        private void ValidateNodes(DevComponents.AdvTree.Node node)
        {
            // Post-order walk: children are judged before their parent. In Folder A, Folder B,
            // Placemark P, first B is marked because of P, then A because of B.
            foreach (DevComponents.AdvTree.Node n in node.Nodes)
            {
                if (CheckCancel())
                {
                    return;
                }

                ValidateNodes(n);

                // A child holding a placemark, or already marked as a folder with data, marks its
                // parent.
                if (n.Tag != null || n.TagString == "folder")
                {
                    _validNodesFound = true;

                    // Nodes built by this class carry either no Tag or a gePlacemark, so this only
                    // changes nodes with some other Tag.
                    if (n.Tag != null && (! (n.Tag is gePlacemark)))
                    {
                        n.TagString = "folder";
                    }

                    node.TagString = "folder";
                }
            }
        }

        // Recursive function that shows nodes with data
        private void ShowNodesWithData(DevComponents.AdvTree.Node node)
        {
            // Post-order again: each child subtree is handled before the child itself is tested.
            foreach (DevComponents.AdvTree.Node n in node.Nodes)
            {
                if (CheckCancel())
                {
                    return;
                }

                ShowNodesWithData(n);

                // Children that are neither placemarks nor folders with data are hidden, not
                // removed, so they stay in the tree but GetCheckedNodeSubObjetcs finds nothing in
                // them.
                if (n.TagString != "folder" && (! (n.Tag is gePlacemark)))
                {
                    n.Visible = false;
                    continue;
                }

                ShowNodeImages(n); 
            }

            // The node itself gets the same test, so a root folder without any data is hidden as
            // well.
            if (node.TagString != "folder" && (!(node.Tag is gePlacemark)))
            {
                node.Visible = false;
                return;
            }

            ShowNodeImages(node); 
        }

        // Show node images
        private void ShowNodeImages(DevComponents.AdvTree.Node node)
        {
            // A placemark whose geometry is none of the three kinds gets no image.
            if (node.Tag is gePlacemark)
            {
                gePlacemark p = node.Tag as gePlacemark;

                if (p.Geometry is gePolygon)
                {
                    node.Image = _PolygonImage;
                    return;
                }
                else if (p.Geometry is geLineString)
                {
                    node.Image = _LinearStringImage;
                    return;
                }
                else if (p.Geometry is gePoint)
                {
                    node.Image = _PointImage;
                    return;
                }
            }
            else // Folder nodes
            {
                // Folder nodes show the open image while expanded.
                node.Image = _FolderImage;
                node.ImageExpanded = _OpenFolderImage;
            }
        }

        // Recursive function that expands the nodes that has data somewhere
        // in it's hierarchy.
        private void ExpandNodesWithData(DevComponents.AdvTree.Node node)
        {
            // Post-order: children are expanded before their parents, and hidden nodes stay
            // collapsed.
            if (CheckCancel())
            {
                return;
            }

            foreach (DevComponents.AdvTree.Node n in node.Nodes)
            {
                ExpandNodesWithData(n);                
            }

            if (node.Visible) 
            {
                node.Expand();
            }            
        }

        // Transforms string of KML coordinates into geCoordinate objects
        private List<geCoordinates> ReadCoordinatesString(string coordinatesString)
        {
            // KML writes tuples as "lon,lat,alt" separated by spaces. Splitting on both ',' and '
            // ' flattens them into triples.
            List<geCoordinates> lCoordinates = new List<geCoordinates>();

            string coords = coordinatesString.Trim();

            string[] splitedCoords = coords.Split(',', ' '); // Coords are separeted by ','
            
            // Anything that does not split into an exact multiple of three parts is rejected with
            // an empty list. Tuples without altitude, such as "10.5,45.2 10.6,45.3" (four parts),
            // are rejected this way, as are double spaces or newlines between tuples.
            if (splitedCoords.Length < 3 || // There must be at least one coord (3 values) 
                (splitedCoords.Length%3 != 0))
            {
                return lCoordinates;
            }

            try
            {
                double longValue, latValue;

                // For "10.5,45.2,0 10.6,45.3,0" there are six parts, giving two coordinates: (lat
                // 45.2, lon 10.5) and (lat 45.3, lon 10.6). The third value of each triple is
                // skipped.
                for (int i = 0; i < splitedCoords.Length; i+=3) // Its long/lat pair ( + altitude)
                {
                    longValue = double.Parse((splitedCoords[i]), Interface._cInfoEnUS);
                    latValue = double.Parse((splitedCoords[i + 1]), Interface._cInfoEnUS);
                    
                    // Latitude is wrapped in geAngle90 and longitude in geAngle180; the altitude
                    // is fixed at 0f.
                    lCoordinates.Add(new geCoordinates(new geAngle90(latValue), new geAngle180(longValue), 0f));
                }
            }
            catch
            {
            }
            
            // A parse failure stops the loop, so the list keeps the coordinates parsed before the
            // bad value.
            return lCoordinates;
        }

        // Transforms string of KML coordinates into geCoordinate objects
        private geCoordinates ReadCoordinateString(string coordinatesString)
        {
            geCoordinates coord = null;

            string coords = coordinatesString.Trim();

            // Same shape rule as ReadCoordinatesString, but only the first triple is converted.
            string[] splitedCoords = coords.Split(',', ' '); // Coords are separeted by ','

            if (splitedCoords.Length < 3 || // There must be at least one coord (3 values) 
                (splitedCoords.Length % 3 != 0))
            {
                return coord;
            }

            try
            {
                double longValue, latValue;

                longValue = double.Parse((splitedCoords[0]), Interface._cInfoEnUS);
                latValue = double.Parse((splitedCoords[1]), Interface._cInfoEnUS);

                coord = new geCoordinates(new geAngle90(latValue), new geAngle180(longValue), 0f);
            }
            catch
            {
            }

            // Null when the shape is wrong or a number fails to parse.
            return coord;
        }

        // Adds the placemark's KML colour to the lisp string as (r g b a), or nil when its style
        // has none: the line colour for polygons and routes, the icon colour for points.
        private void AddPolyLineStyle(gePlacemark pm, geStyle style, ref string lispString)
        {
            // For a style whose line colour is "ff0000ff", this writes "(255 0 0 255)": red 255,
            // green 0, blue 0, alpha 255.
            string colorString = null;
            if (style != null && pm.Geometry is gePoint)
                colorString = style.IconStyle != null ? style.IconStyle.Color : null;
            else if (style != null)
                colorString = style.LineStyle != null ? style.LineStyle.Color : null;

            // A malformed colour string also gives Color.Empty and so writes nil.
            Color color = colorString == null ? Color.Empty : ReadColorString(colorString);
            if (color.IsEmpty)
                lispString += "nil";
            else
                lispString += "(" + color.R + " " + color.G + " " + color.B + " " + color.A + ")";
        }

        // Transforms string of KML color into System.Drawing.Color
        private Color ReadColorString(string colorString)
        {
            // KML colours are eight hex digits in aabbggrr order; any other length gives
            // Color.Empty.
            if (colorString.Length != 8)
            {
                return Color.Empty;
            }

            // For "7f00ff00": alpha 7f = 127, blue 00 = 0, green ff = 255, red 00 = 0, giving
            // FromArgb(127, 0, 255, 0).
            string alpha = colorString.Substring(0, 2);
            string blue = colorString.Substring(2, 2);
            string green = colorString.Substring(4, 2);
            string red = colorString.Substring(6, 2);

            Color color = Color.Empty;

            try
            {
                int ialpha = int.Parse(alpha, System.Globalization.NumberStyles.HexNumber);
                int ired = int.Parse(red, System.Globalization.NumberStyles.HexNumber);
                int igreen = int.Parse(green, System.Globalization.NumberStyles.HexNumber);
                int iblue = int.Parse(blue, System.Globalization.NumberStyles.HexNumber);

                color = Color.FromArgb(ialpha, ired, igreen, iblue);
            }
            catch
            {
                // Non-hex digits make the colour count as absent.
                return Color.Empty;
            }

            return color;
        }

        // Applies the check state of a node to all its child nodes
        private void kmlTree_AfterCheck(object sender, DevComponents.AdvTree.AdvTreeCellEventArgs e)
        {
            // Batches the recursive changes into one redraw.
            kmlTree.BeginUpdate();

            // Check node and child nodes
            CheckParentChildNodes(e.Cell.Parent, e.Cell.Checked);

            kmlTree.EndUpdate();
        }

        // Check/uncheck node and its child nodes
        private void CheckParentChildNodes(DevComponents.AdvTree.Node node, bool check)
        {
            // Only pushes the state downward; parents are not updated. A checked child under an
            // unchecked folder is still exported, because GetCheckedNodeSubObjetcs tests each
            // node's own Checked.
            node.Checked = check;

            foreach (DevComponents.AdvTree.Node n in node.Nodes)
            {
                CheckParentChildNodes(n, check);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Ignores OK while the file is still being read, for example when a click gets through
            // DoEvents.
            if (_isReading)
            {
                return;
            }

            InterfaceState iState = CreateLispString();

            // On Canceled or Suspended the dialog stays open; CreateLispString has already
            // informed the user where needed.
            if (iState == InterfaceState.Suspended || iState == InterfaceState.Canceled)
            {
                return;
            }

            if (_lispString == "")
            {
                MessageBox.Show(Functions.GetTranslatedMessage(381, "There are not any valid nodes selected.") + "\n" + Functions.GetTranslatedMessage(382, "Please check at least one valid node."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Closing with OK tells the caller that LispString holds the result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds "(" + up to three sections + ")". Section "(1 ...)" holds polygons as (colour
        /// fill outline (points)), for example "((1 ((255 0 0 255) 1 0 ((500000 4000000 0)))))".
        /// Section "(2 ...)" holds lines as (colour (points)). Section "(3 ...)" holds points as
        /// (colour (e n z) "name" "description"). A missing colour is written as nil.
        /// </summary>
        private InterfaceState CreateLispString()
        {
            // One list per geometry kind; each stays null when that kind was not requested.
            List<gePlacemark> lPlacemarks1 = null;
            List<gePlacemark> lPlacemarks2 = null;
            List<gePlacemark> lPlacemarks3 = null;

            gePolygon polygon;
            geLineString lString;
            gePoint point;
            geStyle style;
            
            // The box holds longitude in the east values and latitude in the south values, both in
            // degrees.
            double eastMin = 0, eastMax = 0, southMin = 0, southMax = 0;
            _lispString = "";

            if (_readPoly)
            {
                lPlacemarks1 = new List<gePlacemark>();

                // Walks every root subtree in pre-order, so placemarks keep the tree's order in
                // the output.
                foreach (DevComponents.AdvTree.Node n in kmlTree.Nodes)
                {
                    GetCheckedNodeSubObjetcs(n, lPlacemarks1, styleType.Polygon);                
                }
            }

            if (_readOpenPoly)
            {
                lPlacemarks2 = new List<gePlacemark>();

                foreach (DevComponents.AdvTree.Node n in kmlTree.Nodes)
                {
                    GetCheckedNodeSubObjetcs(n, lPlacemarks2, styleType.OpenPolygon);
                }
            }

            if (_readPoint)
            {
                lPlacemarks3 = new List<gePlacemark>();

                foreach (DevComponents.AdvTree.Node n in kmlTree.Nodes)
                {
                    GetCheckedNodeSubObjetcs(n, lPlacemarks3, styleType.Point);
                }
            }

            // Nothing checked gives a warning and Canceled; OK then leaves the dialog open.
            if ((lPlacemarks1 == null || lPlacemarks1.Count == 0) &&
                (lPlacemarks2 == null || lPlacemarks2.Count == 0) &&
                (lPlacemarks3 == null || lPlacemarks3.Count == 0))
            {
                MessageBox.Show(Functions.GetTranslatedMessage(382, "Please check at least one valid node."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return InterfaceState.Canceled;
            }

            // Shared by all three calls, so the first coordinate of whichever list comes first
            // seeds the box.
            bool firstCoord = true;

            CompareCoords(lPlacemarks1, ref firstCoord, ref eastMax, ref eastMin, ref southMax, ref southMin);
            CompareCoords(lPlacemarks2, ref firstCoord, ref eastMax, ref eastMin, ref southMax, ref southMin);
            CompareCoords(lPlacemarks3, ref firstCoord, ref eastMax, ref eastMin, ref southMax, ref southMin);

            // Centre of the box: longitudes 10 to 12 and latitudes 44 to 46 give (11, 45).
            double cLong = (eastMin + eastMax) / 2;
            double cLat = (southMin + southMax) / 2;

            // Must run before any WGS84toUTM call in GetPointCoordinates, so every point is
            // projected with the same setup.
            _Interface.SetUTM(cLong, cLat, _datum);


            InterfaceState retVal;

            // The elevation service is needed only for polygons or lines with _calcPolyElevations,
            // or for points with _calcPMElevations.
            if ((((lPlacemarks1 != null && lPlacemarks1.Count > 0) || (lPlacemarks2 != null && lPlacemarks2.Count > 0)) &&
                (_calcPolyElevations == true)) ||
                ((lPlacemarks3 != null && lPlacemarks3.Count > 0) &&
                (_calcPMElevations == true)))
            {
                // Only checks that some network interface is up; it does not reach the server.
                if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    MessageBox.Show(Functions.GetTranslatedMessage(383, "Server connection unnavailable.") + "\n" + Functions.GetTranslatedMessage(384, "Point elevations can't be calculated."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return InterfaceState.Canceled;
                }

                // Canceled shows an error; Suspended is returned without a message. In both cases
                // btnOK_Click keeps the dialog open.
                retVal = (InterfaceState)_Interface.CE_InitGE(this.Handle.ToInt32());
                if (retVal == InterfaceState.Canceled || retVal == InterfaceState.Suspended)
                {
                    if (retVal == InterfaceState.Canceled)
                    {
                        MessageBox.Show(Functions.GetTranslatedMessage(385, "Error initializing Google Earth interface."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return InterfaceState.Canceled;
                    }
                    
                    return retVal;
                }

                // Centres the view on the box, with its longitude and latitude spans in degrees.
                _Interface.CE_SetView(cLat, cLong, (Math.Abs(eastMin - eastMax)), Math.Abs(southMin - southMax), 5, 1, this.Handle.ToInt32());
                _Interface.CE_SetTerrainLayerVisibility(1);
            }
            
            _lispString = "(";

            // Get Placemarks polygons
            if (_readPoly && lPlacemarks1 != null && lPlacemarks1.Count > 0)
            {
                _lispString += "(1 ";

                foreach (gePlacemark pm in lPlacemarks1)
                {
                    _lispString += "(";

                    polygon = pm.Geometry as gePolygon;
                    style = GetStyle(pm.StyleUrl);

                    AddPolyLineStyle(pm, style, ref _lispString);

                    // Writes fill, then outline, as 1 or 0. Without a PolyStyle the defaults are
                    // fill 1 and outline 0.
                    if (style != null && style.PolyStyle != null)
                    {
                        if (style.PolyStyle.Fill)
                        {
                            _lispString += " 1";
                        }
                        else
                        {
                            _lispString += " 0";
                        }

                        if (style.PolyStyle.Outline)
                        {
                            _lispString += " 1 ";
                        }
                        else
                        {
                            _lispString += " 0 ";
                        }
                    }
                    else
                    {
                        _lispString += " 1 0 ";
                    }

                    // Ring coordinates follow the polygon elevation rule.
                    _lispString += GetCoordinates(polygon.OuterBoundaryIs.LinearRing.Coordinates, 
                                                  _calcPolyElevations, _elevationZero);

                    _lispString += ")"; // End placemark
                }

                _lispString += ")"; // End placemarks
            }

            // Get Placemarks linestrings
            if (_readOpenPoly && lPlacemarks2 != null && lPlacemarks2.Count > 0)
            {
                _lispString += "(2 ";

                foreach (gePlacemark pm in lPlacemarks2)
                {
                    _lispString += "(";

                    lString = pm.Geometry as geLineString;
                    style = GetStyle(pm.StyleUrl);

                    AddPolyLineStyle(pm, style, ref _lispString);
                    // Lines also follow the polygon elevation rule.
                    _lispString += GetCoordinates(lString.Coordinates, _calcPolyElevations, _elevationZero);

                    _lispString += ")"; // End placemark
                }

                _lispString += ")"; // End placemarks
            }

            // Get Placemarks points
            if (_readPoint && lPlacemarks3 != null && lPlacemarks3.Count > 0)
            {
                _lispString += "(3 ";

                foreach (gePlacemark pm in lPlacemarks3)
                {
                    _lispString += "(";

                    point = pm.Geometry as gePoint;
                    style = GetStyle(pm.StyleUrl);

                    AddPolyLineStyle(pm, style, ref _lispString);
                    // Points follow their own elevation rule.
                    _lispString += GetPointCoordinates(point.Coordinates, _calcPMElevations, _elevationZero);

                    // Name and description are escaped so quotes inside them cannot end the Lisp
                    // string early.
                    _lispString += " \"" + EscapeLispString(pm.Name) + "\"";
                    _lispString += " \"" + EscapeLispString(pm.Description) + "\"";

                    _lispString += ")"; // End placemark
                }

                _lispString += ")"; // End placemarks
            }                       

            _lispString += ")"; // End

            return InterfaceState.Suceed;
        }

        /// <summary>
        /// Resolves a styleUrl of the form "#id". A StyleMap id leads to the style of its first
        /// Pair; otherwise the id is looked up directly among the styles. Example: "#msn_pin" finds
        /// a map whose first pair points to "#sn_pin", which returns _dStyles["sn_pin"]. Null when
        /// nothing matches.
        /// </summary>
        private geStyle GetStyle(string styleMapUrl)
        {
            geStyle style = null;

            if (styleMapUrl.Length > 0)
            {
                // Drops the first character, so only local references of the form "#id" can match.
                styleMapUrl = styleMapUrl.Substring(1); // Remove #

                if (_dStyleMaps.ContainsKey(styleMapUrl))
                {
                    styleMapUrl = _dStyleMaps[styleMapUrl].Pairs[0].StyleUrl;

                    // Use the style of the first pair
                    if (styleMapUrl.Length > 0)
                    {
                        styleMapUrl = styleMapUrl.Substring(1);

                        if (_dStyles.ContainsKey(styleMapUrl))
                        {
                            style = _dStyles[styleMapUrl];
                        }
                    }
                }
                else if (_dStyles.ContainsKey(styleMapUrl))
                {
                    style = _dStyles[styleMapUrl];
                }
            }

            return style;
        }

        /// <summary>
        /// Concatenates one "(e n z)" per coordinate inside one pair of parentheses; an empty list
        /// gives "()".
        /// </summary>
        private string GetCoordinates(List<geCoordinates> lCoords, bool getPMUseElevation, bool elevationZero)
        {
            string cString = "(";

            foreach (geCoordinates coord in lCoords)
            {
                cString += GetPointCoordinates(coord, getPMUseElevation, elevationZero);
            }

            cString += ")";

            return cString;
        }

        private string GetPointCoordinates(geCoordinates coord, bool getPMUseElevation, bool elevationZero)
        {
            double east = 0;
            double south = 0;

            // Takes longitude first, while GetGroundAltitude below takes latitude first.
            _Interface.WGS84toUTM(coord.Longitude.Value, coord.Latitude.Value, ref east, ref south);

            double elevation = 0;

            if (getPMUseElevation)
            {
                elevation = _Interface.GetGroundAltitude(coord.Latitude.Value, coord.Longitude.Value);
            }
            else
            {
                if (!elevationZero)
                {
                    elevation = coord.Altitude;
                }
            }

            // Formatted with the en-US culture, so decimals always use '.' and the Lisp reader is
            // not confused by commas.
            return "(" + east.ToString(Interface._cInfoEnUS) + " " + south.ToString(Interface._cInfoEnUS) + " " + elevation.ToString(Interface._cInfoEnUS) + ")";
        }

        // Escapes a text so it can be placed between quotes in the lisp string
        private static string EscapeLispString(string value)
        {
            // A missing name or description becomes "".
            if (value == null)
            {
                return "";
            }

            // Backslashes are doubled first, so the backslash added before a quote is not doubled
            // again: a"b\c becomes a\"b\\c.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Pre-order walk into every subtree, including unchecked and hidden ones; only each node's
        /// own Checked state decides whether it is taken.
        /// </summary>
        private void GetCheckedNodeSubObjetcs(DevComponents.AdvTree.Node node, List<gePlacemark> placemarks, styleType sType)
        {
            if (node.Checked && node.Tag is gePlacemark)
            {
                gePlacemark gepm = node.Tag as gePlacemark;

                if (sType == styleType.Polygon && (gepm.Geometry is gePolygon))
                {
                    placemarks.Add(node.Tag as gePlacemark);
                }
                else if (sType == styleType.OpenPolygon && (gepm.Geometry is geLineString))
                {
                    placemarks.Add(node.Tag as gePlacemark);
                }
                else if (sType == styleType.Point && (gepm.Geometry is gePoint))
                {
                    placemarks.Add(node.Tag as gePlacemark);
                }
            }

            foreach (DevComponents.AdvTree.Node n in node.Nodes)
            {
                GetCheckedNodeSubObjetcs(n, placemarks, sType);
            }
        }

        /// <summary>
        /// Widens the longitude/latitude box by every coordinate in the list. An empty or null list
        /// leaves it unchanged.
        /// </summary>
        private void CompareCoords(List<gePlacemark> lPlacemarks, ref bool firstCoord, ref double eastMax, ref double eastMin, ref double southMax, ref double southMin)
        {
            if (lPlacemarks == null || lPlacemarks.Count == 0)
            {
                return;
            }

            geCoordinates coord;
            List<geCoordinates> lCoords = null;

            foreach (gePlacemark pm in lPlacemarks)
            {
                if (pm.Geometry is gePolygon || pm.Geometry is geLineString)
                {
                    if (pm.Geometry is gePolygon)
                    {
                        lCoords = (pm.Geometry as gePolygon).OuterBoundaryIs.LinearRing.Coordinates;
                    }
                    else if (pm.Geometry is geLineString)
                    {
                        lCoords = (pm.Geometry as geLineString).Coordinates;
                    }

                    foreach (geCoordinates c in lCoords)
                    {
                        // The very first coordinate seeds all four bounds. continue then skips
                        // comparing it with itself.
                        if (firstCoord)
                        {
                            eastMin = eastMax = lCoords[0].Longitude.Value;
                            southMax = southMin = lCoords[0].Latitude.Value;
                            firstCoord = false;

                            continue;
                        }
                        else
                        {
                            if (c.Longitude.Value > eastMax)
                            {
                                eastMax = c.Longitude.Value;
                            }

                            if (c.Longitude.Value < eastMin)
                            {
                                eastMin = c.Longitude.Value;
                            }

                            if (c.Latitude.Value > southMax)
                            {
                                southMax = c.Latitude.Value;
                            }

                            if (c.Latitude.Value < southMin)
                            {
                                southMin = c.Latitude.Value;
                            }
                        }
                    }
                }
                else // Point
                {
                    // Placemarks in the third list hold points, so one coordinate each; continue
                    // here moves on to the next placemark.
                    coord = (pm.Geometry as gePoint).Coordinates;

                    if (firstCoord)
                    {
                        eastMin = eastMax = coord.Longitude.Value;
                        southMax = southMin = coord.Latitude.Value;
                        firstCoord = false;

                        continue;
                    }
                    else
                    {
                        if (coord.Longitude.Value > eastMax)
                        {
                            eastMax = coord.Longitude.Value;
                        }

                        if (coord.Longitude.Value < eastMin)
                        {
                            eastMin = coord.Longitude.Value;
                        }

                        if (coord.Latitude.Value > southMax)
                        {
                            southMax = coord.Latitude.Value;
                        }

                        if (coord.Latitude.Value < southMin)
                        {
                            southMin = coord.Latitude.Value;
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets the shared cancel flags before closing, so the caller also sees the
            // cancellation through _Interface.
            CancelProcedure();

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void CancelProcedure()
        {
            // The caller sees the cancellation through this flag as well as through the dialog
            // result.
            _Interface.Cancel = true;
            _isCancelled = true;

            // Closing the wait form here also stops CheckCancel from calling CancelProcedure a
            // second time.
            if (_frmWait != null && !_frmWait.IsDisposed)
            {
                _frmWait.Close();
                _frmWait = null;
            }
        }

        private void kmlTree_NodeDoubleClick(object sender, EventArgs e)
        {
        }

        private void frmKmlTree_Load(object sender, EventArgs e)
        {
            // Reading runs once, when the form loads, and blocks until done apart from DoEvents.
            ReadKmlAndCreateTree(_kmlFile, _readPoly, _readOpenPoly, _readPoint);
            if (!_validNodesFound)
            {
                // An empty or cancelled read closes the dialog with Cancel; the message box is
                // shown after Close has been requested.
                CancelProcedure();

                this.DialogResult = DialogResult.Cancel;
                this.Close();

                MessageBox.Show(Functions.GetTranslatedMessage(386, "No valid objects found in KML file. Please open Google Earth and add valid polygons, routes and/or placemarks."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion // Methods

        #region Language

        private void FixLanguageComponents()
        {
            // Without a message document, the captions from the designer resources stay as they
            // are.
            if (Interface._messageDoc == null)
            {
                return;
            }

            // To prevent flickering
            this.SuspendLayout();

            // Replaces the caption and button texts with the translated messages for these ids.
            this.Text = Functions.GetTranslatedMessage(197, "");

            btnCancel.Text = Functions.GetTranslatedMessage(6, "");
            btnOK.Text = Functions.GetTranslatedMessage(5, "");

            this.ResumeLayout(false);
        }

        #endregion // Language

    }
}
