/*
 * Builds the rest of the ReportAR layout in code. InitializeComponent2 creates the anchor points,
 * dividing lines and outline frames on Page1, and sets the page margins, the watermark, the
 * printer settings and an image resource. It then gives every component its Page and Parent. Next
 * it clears and refills the child collections of Panel1, DataBand2 and Page1, and makes Page1 the
 * report's only page. Finally it declares the 31 typed columns of Etiquetas and registers that
 * data source and its SQL database. The method reads DataBand2, Page1, Panel1, Etiquetas and the
 * text, barcode, checkbox and other point components without creating them, so they must already
 * be assigned when it is called.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Resources;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class ReportAR : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The method runs as one straight sequence with no branches. It creates objects and sets
        /// their geometry first, then sets the Page and Parent links, rebuilds the child
        /// collections, and sets up the data dictionary last. Each collection is filled only after
        /// every Parent has been set. This way every container receives components that already
        /// name that container as their parent.
        /// </summary>
        public void InitializeComponent2()
        {
            // Anchor points are created before the shapes they refer to. Nothing in this method
            // ties a point to its shape through an object reference. The only link is the Guid
            // string, which the point holds in ReferenceToGuid and the shape holds in Guid.
            StartPointPrimitive7 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // Width and height are zero because an anchor point marks a position only. Every start
            // and end point built in this method uses a zero-sized rectangle in the same way.
            StartPointPrimitive7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 4.6, 0, 0);
            // Each Name string repeats the name of the field that holds the component. The
            // component therefore appears under the same name in the report's component tree as in
            // this class.
            StartPointPrimitive7.Name = "StartPointPrimitive7";
            // A start or end point is tied to the shape whose Guid equals its ReferenceToGuid,
            // here RectanglePrimitive7. Changing either string breaks the link. This point and
            // EndPointPrimitive7 mark the corners of that rectangle in band coordinates. The
            // rectangle's page top is y 5, the point's is 4.6, and the same 0.4 offset appears on
            // every anchored shape in this method.
            StartPointPrimitive7.ReferenceToGuid = "3adf8c8b466b41a8b177e8181101d543";
            // Anchor points carry no Guid of their own. Only the referenced shape is identified,
            // so these stay null.
            StartPointPrimitive7.Guid = null;
            // Interaction is set to null on every primitive created in this method, so none of
            // them carries an interaction object.
            StartPointPrimitive7.Interaction = null;
            // Every start and end pair created in this method shares one ReferenceToGuid. The
            // start point gives the shape's upper-left corner and the end point gives its
            // lower-right corner.
            EndPointPrimitive7 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            // Lower-right corner of RectanglePrimitive7 (16.4, 5, width 3.4, height 3). x = 16.4 +
            // 3.4 = 19.8, and y = 5 + 3 - 0.4 = 7.6 in band coordinates.
            EndPointPrimitive7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.8, 7.6, 0, 0);
            EndPointPrimitive7.Name = "EndPointPrimitive7";
            // This is the same string as StartPointPrimitive7.ReferenceToGuid and
            // RectanglePrimitive7.Guid, so the value is held in three places.
            EndPointPrimitive7.ReferenceToGuid = "3adf8c8b466b41a8b177e8181101d543";
            EndPointPrimitive7.Guid = null;
            EndPointPrimitive7.Interaction = null;
            EndPointPrimitive3 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.4, 8.8, 0, 0);
            EndPointPrimitive3.Name = "EndPointPrimitive3";
            // This is the end of RectanglePrimitive5 (0.2, 8, 6.2, 1.2). Its lower-right corner is
            // x 6.4 and page y 9.2, which is band y 8.8. The matching start point is
            // StartPointPrimitive3, created outside this method.
            EndPointPrimitive3.ReferenceToGuid = "12c004910059497993a94d65c9ee3040";
            EndPointPrimitive3.Guid = null;
            EndPointPrimitive3.Interaction = null;
            // EndPointPrimitive4 is the lower end of a vertical line. Its partner start point gets
            // its Page and Parent further down, but that point is not created in this method.
            EndPointPrimitive4 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            // This is the end of VerticalLinePrimitive3, which runs down from page y 0.4 for 9
            // units to y 9.4. That gives band y 9.0 at x 6.6. Its start point sits in Panel1.
            EndPointPrimitive4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 9, 0, 0);
            EndPointPrimitive4.Name = "EndPointPrimitive4";
            // This value matches VerticalLinePrimitive3.Guid, which is set later in this method.
            EndPointPrimitive4.ReferenceToGuid = "86a48144f8614c69b14d3f6f1a530e8e";
            EndPointPrimitive4.Guid = null;
            EndPointPrimitive4.Interaction = null;
            HorizontalLinePrimitive1 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            // A dashed line spans the full usable width, 0 to 20. The vertical lines at x 0 and x
            // 20 mark the same two edges.
            HorizontalLinePrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.2, 20, 0.0254);
            // DimGray is the colour of every line and frame in this method. The black passed to
            // the caps below is a separate colour argument.
            HorizontalLinePrimitive1.Color = System.Drawing.Color.DimGray;
            // At band y 9.2 this line sits 0.2 below band y 9, where the vertical lines and
            // HorizontalLinePrimitive3 end. It is therefore drawn just under the joined frame
            // edges.
            HorizontalLinePrimitive1.Name = "HorizontalLinePrimitive1";
            // This is the only line in the method that gets a pen style. HorizontalLinePrimitive2,
            // HorizontalLinePrimitive3 and all the vertical lines keep their default style.
            HorizontalLinePrimitive1.Style = Stimulsoft.Base.Drawing.StiPenStyle.Dash;
            // StiCapStyle.None means no cap shape is drawn at this end. Every line in this method
            // passes the same arguments for both its start cap and its end cap.
            HorizontalLinePrimitive1.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // This line has no Guid and no anchor points. Only its ClientRectangle places it,
            // inside DataBand2.
            HorizontalLinePrimitive1.Guid = null;
            HorizontalLinePrimitive1.Interaction = null;
            HorizontalLinePrimitive1.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            HorizontalLinePrimitive2 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            // This short segment spans x 6.6 to 6.8 at band y 9, starting where
            // VerticalLinePrimitive3 ends.
            HorizontalLinePrimitive2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 9, 0.2, 0.0254);
            // The segment's right end is at x 6.6 + 0.2 = 6.8. This is also the left edge of
            // RectanglePrimitive4 and RectanglePrimitive8, though those frames sit higher on the
            // page.
            HorizontalLinePrimitive2.Color = System.Drawing.Color.DimGray;
            HorizontalLinePrimitive2.Name = "HorizontalLinePrimitive2";
            HorizontalLinePrimitive2.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // Like the other two horizontal lines, this segment has a null Guid, so no anchor
            // point refers to it.
            HorizontalLinePrimitive2.Guid = null;
            HorizontalLinePrimitive2.Interaction = null;
            HorizontalLinePrimitive2.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            EndPointPrimitive10 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            // This is the bottom end of VerticalLinePrimitive1 at x 0. Its start point,
            // StartPointPrimitive10, belongs to Panel1.
            EndPointPrimitive10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9, 0, 0);
            EndPointPrimitive10.Name = "EndPointPrimitive10";
            // This value matches VerticalLinePrimitive1.Guid, so the point follows the left border
            // line.
            EndPointPrimitive10.ReferenceToGuid = "dead3dc48e574e618f0e13efd7461b42";
            EndPointPrimitive10.Guid = null;
            EndPointPrimitive10.Interaction = null;
            EndPointPrimitive11 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            // This is the bottom end of VerticalLinePrimitive2 at x 20. Its start point,
            // StartPointPrimitive11, belongs to Panel1.
            EndPointPrimitive11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 9, 0, 0);
            EndPointPrimitive11.Name = "EndPointPrimitive11";
            // This value matches VerticalLinePrimitive2.Guid, so the point follows the right
            // border line at x 20.
            EndPointPrimitive11.ReferenceToGuid = "0e879a1bb2a94049a92e067151593eb9";
            EndPointPrimitive11.Guid = null;
            EndPointPrimitive11.Interaction = null;
            StartPointPrimitive8 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // These are the corners of RoundedRectanglePrimitive1 (4.4, 1.6, 2, 1). The start is
            // at band y 1.6 - 0.4 = 1.2. The end is at x 4.4 + 2 = 6.4 and band y 1.6 + 1 - 0.4 =
            // 2.2.
            StartPointPrimitive8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 1.2, 0, 0);
            StartPointPrimitive8.Name = "StartPointPrimitive8";
            // This value matches RoundedRectanglePrimitive1.Guid, not the Guid of
            // RoundedRectanglePrimitive3, which has the same bounds.
            StartPointPrimitive8.ReferenceToGuid = "4ecf1b3385024f4986a0f24e4c85b921";
            StartPointPrimitive8.Guid = null;
            StartPointPrimitive8.Interaction = null;
            EndPointPrimitive8 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.4, 2.2, 0, 0);
            EndPointPrimitive8.Name = "EndPointPrimitive8";
            EndPointPrimitive8.ReferenceToGuid = "4ecf1b3385024f4986a0f24e4c85b921";
            EndPointPrimitive8.Guid = null;
            EndPointPrimitive8.Interaction = null;
            StartPointPrimitive9 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // These are the corners of RoundedRectanglePrimitive2 at x 14.6. They use the same
            // geometry as the pair above, shifted 10.2 to the right.
            StartPointPrimitive9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 1.2, 0, 0);
            StartPointPrimitive9.Name = "StartPointPrimitive9";
            // This value matches RoundedRectanglePrimitive2.Guid.
            StartPointPrimitive9.ReferenceToGuid = "48fcbe4718634e6cb82c298ec0e959f5";
            StartPointPrimitive9.Guid = null;
            StartPointPrimitive9.Interaction = null;
            // The end corner of RoundedRectanglePrimitive2 is at x 14.6 + 2 = 16.6 and band y 1.6
            // + 1 - 0.4 = 2.2. It is the pair 8 end point shifted 10.2 to the right.
            EndPointPrimitive9 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 2.2, 0, 0);
            EndPointPrimitive9.Name = "EndPointPrimitive9";
            EndPointPrimitive9.ReferenceToGuid = "48fcbe4718634e6cb82c298ec0e959f5";
            EndPointPrimitive9.Guid = null;
            EndPointPrimitive9.Interaction = null;
            EndPointPrimitive23 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            // This is the bottom end of VerticalLinePrimitive4. It shares position 6.6, 9 with
            // EndPointPrimitive4 but is linked to a different line Guid.
            EndPointPrimitive23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 9, 0, 0);
            EndPointPrimitive23.Name = "EndPointPrimitive23";
            // This value matches VerticalLinePrimitive4.Guid. EndPointPrimitive4 sits at the same
            // spot, and only this string separates the two.
            EndPointPrimitive23.ReferenceToGuid = "128a8f8f8f7e42eaac26346cdb3fe9ef";
            EndPointPrimitive23.Guid = null;
            EndPointPrimitive23.Interaction = null;
            StartPointPrimitive25 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // These are the corners of RectanglePrimitive8 (6.8, 5.6, 9.4, 1.6). The start is at
            // band y 5.2. The end is at x 6.8 + 9.4 = 16.2 and band y 5.6 + 1.6 - 0.4 = 6.8.
            // RectanglePrimitive4 has the same bounds, but no point here references its Guid.
            StartPointPrimitive25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.8, 5.2, 0, 0);
            StartPointPrimitive25.Name = "StartPointPrimitive25";
            // This value matches RectanglePrimitive8.Guid. Both points of pair 25 carry it.
            StartPointPrimitive25.ReferenceToGuid = "172ed09260704abcaa064eb950e4f006";
            StartPointPrimitive25.Guid = null;
            StartPointPrimitive25.Interaction = null;
            EndPointPrimitive25 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.2, 6.8, 0, 0);
            EndPointPrimitive25.Name = "EndPointPrimitive25";
            EndPointPrimitive25.ReferenceToGuid = "172ed09260704abcaa064eb950e4f006";
            EndPointPrimitive25.Guid = null;
            EndPointPrimitive25.Interaction = null;
            StartPointPrimitive28 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // These are the corners of RectanglePrimitive11 (0.2, 7.2, 3.4, 0.6), giving end x 3.6
            // and band y 7.4.
            StartPointPrimitive28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 6.8, 0, 0);
            // The start y of 6.8 is the page top 7.2 of RectanglePrimitive11 less the 0.4 offset.
            // x 0.2 is the rectangle's left edge.
            StartPointPrimitive28.Name = "StartPointPrimitive28";
            // This value matches RectanglePrimitive11.Guid.
            StartPointPrimitive28.ReferenceToGuid = "a1c7e62e6e204949988d600bbc87a811";
            StartPointPrimitive28.Guid = null;
            StartPointPrimitive28.Interaction = null;
            EndPointPrimitive28 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 7.4, 0, 0);
            EndPointPrimitive28.Name = "EndPointPrimitive28";
            EndPointPrimitive28.ReferenceToGuid = "a1c7e62e6e204949988d600bbc87a811";
            EndPointPrimitive28.Guid = null;
            EndPointPrimitive28.Interaction = null;
            StartPointPrimitive29 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // This pair anchors RectanglePrimitive12. It has the same bounds as
            // RectanglePrimitive7, so the coordinates repeat those of pair 7.
            StartPointPrimitive29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 4.6, 0, 0);
            StartPointPrimitive29.Name = "StartPointPrimitive29";
            // This value matches RectanglePrimitive12.Guid, not RectanglePrimitive7's, even though
            // both rectangles have the same position and size.
            StartPointPrimitive29.ReferenceToGuid = "c51c474a29aa4581bf43cfb2ab1fe076";
            StartPointPrimitive29.Guid = null;
            StartPointPrimitive29.Interaction = null;
            EndPointPrimitive29 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.8, 7.6, 0, 0);
            EndPointPrimitive29.Name = "EndPointPrimitive29";
            EndPointPrimitive29.ReferenceToGuid = "c51c474a29aa4581bf43cfb2ab1fe076";
            EndPointPrimitive29.Guid = null;
            EndPointPrimitive29.Interaction = null;
            EndPointPrimitive30 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            // These are the bottom ends of VerticalLinePrimitive5 and 6. They share positions with
            // EndPointPrimitive10 and 11 but link to different Guids.
            EndPointPrimitive30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9, 0, 0);
            EndPointPrimitive30.Name = "EndPointPrimitive30";
            // This value matches VerticalLinePrimitive5.Guid.
            EndPointPrimitive30.ReferenceToGuid = "278c3ed02a684bdabc8dfa5bc876999a";
            EndPointPrimitive30.Guid = null;
            EndPointPrimitive30.Interaction = null;
            EndPointPrimitive31 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 9, 0, 0);
            EndPointPrimitive31.Name = "EndPointPrimitive31";
            // This value matches VerticalLinePrimitive6.Guid.
            EndPointPrimitive31.ReferenceToGuid = "0b767c00f26a4b02bdca30761a8595c8";
            EndPointPrimitive31.Guid = null;
            EndPointPrimitive31.Interaction = null;
            StartPointPrimitive32 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // This pair anchors RoundedRectanglePrimitive3, which has the same bounds as
            // RoundedRectanglePrimitive1.
            StartPointPrimitive32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 1.2, 0, 0);
            StartPointPrimitive32.Name = "StartPointPrimitive32";
            // This value matches RoundedRectanglePrimitive3.Guid.
            StartPointPrimitive32.ReferenceToGuid = "c021de65e2b64a32993cdba6cc3f45dc";
            StartPointPrimitive32.Guid = null;
            StartPointPrimitive32.Interaction = null;
            EndPointPrimitive32 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.4, 2.2, 0, 0);
            EndPointPrimitive32.Name = "EndPointPrimitive32";
            EndPointPrimitive32.ReferenceToGuid = "c021de65e2b64a32993cdba6cc3f45dc";
            EndPointPrimitive32.Guid = null;
            EndPointPrimitive32.Interaction = null;
            StartPointPrimitive33 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // This pair anchors RoundedRectanglePrimitive4, which has the same bounds as
            // RoundedRectanglePrimitive2.
            StartPointPrimitive33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 1.2, 0, 0);
            StartPointPrimitive33.Name = "StartPointPrimitive33";
            // This value matches RoundedRectanglePrimitive4.Guid.
            StartPointPrimitive33.ReferenceToGuid = "6c5134aa59ec4506a564d4ac1bb272fa";
            StartPointPrimitive33.Guid = null;
            StartPointPrimitive33.Interaction = null;
            EndPointPrimitive33 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 2.2, 0, 0);
            EndPointPrimitive33.Name = "EndPointPrimitive33";
            EndPointPrimitive33.ReferenceToGuid = "6c5134aa59ec4506a564d4ac1bb272fa";
            EndPointPrimitive33.Guid = null;
            EndPointPrimitive33.Interaction = null;
            StartPointPrimitive5 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // These are the corners of the square RectanglePrimitive2 (16.8, 1.6, 3, 3), giving
            // end x 19.8 and band y 1.6 + 3 - 0.4 = 4.2.
            StartPointPrimitive5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.8, 1.2, 0, 0);
            // The y of 1.2 is the page top 1.6 less 0.4. The rounded frames start at the same page
            // top of 1.6, so all three upper frames share one top edge.
            StartPointPrimitive5.Name = "StartPointPrimitive5";
            // This value matches RectanglePrimitive2.Guid.
            StartPointPrimitive5.ReferenceToGuid = "a355d95b3734476e81f618c91b77007b";
            StartPointPrimitive5.Guid = null;
            StartPointPrimitive5.Interaction = null;
            EndPointPrimitive5 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.8, 4.2, 0, 0);
            EndPointPrimitive5.Name = "EndPointPrimitive5";
            EndPointPrimitive5.ReferenceToGuid = "a355d95b3734476e81f618c91b77007b";
            EndPointPrimitive5.Guid = null;
            EndPointPrimitive5.Interaction = null;
            StartPointPrimitive26 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            // These are the corners of RectanglePrimitive9 (3.8, 7.2, 2.6, 0.6), giving end x 6.4
            // and band y 7.4.
            StartPointPrimitive26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.8, 6.8, 0, 0);
            // The y of 6.8 is 7.2 - 0.4, the same top as RectanglePrimitive11. The two small
            // frames sit side by side with a 0.2 gap, from x 3.6 to x 3.8.
            StartPointPrimitive26.Name = "StartPointPrimitive26";
            // This value matches RectanglePrimitive9.Guid.
            StartPointPrimitive26.ReferenceToGuid = "7625fa3106ad423cb54e882df7676004";
            StartPointPrimitive26.Guid = null;
            StartPointPrimitive26.Interaction = null;
            EndPointPrimitive26 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            EndPointPrimitive26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.4, 7.4, 0, 0);
            EndPointPrimitive26.Name = "EndPointPrimitive26";
            EndPointPrimitive26.ReferenceToGuid = "7625fa3106ad423cb54e882df7676004";
            EndPointPrimitive26.Guid = null;
            EndPointPrimitive26.Interaction = null;
            HorizontalLinePrimitive3 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            // This solid segment runs from x 0 to 6.6 at band y 9, joining the bottom ends of the
            // lines at x 0 and x 6.6.
            HorizontalLinePrimitive3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9, 6.6, 0.0254);
            HorizontalLinePrimitive3.Color = System.Drawing.Color.DimGray;
            HorizontalLinePrimitive3.Name = "HorizontalLinePrimitive3";
            HorizontalLinePrimitive3.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // This line has no Guid. It is positioned only by its ClientRectangle, like the other
            // two horizontal lines.
            HorizontalLinePrimitive3.Guid = null;
            HorizontalLinePrimitive3.Interaction = null;
            HorizontalLinePrimitive3.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // With no relation name and no master component, DataBand2 is not bound as a detail of
            // another band.
            DataBand2.DataRelationName = null;
            // DataBand2 gets a null Guid, and none of the anchor points created in this method
            // refers to it.
            DataBand2.Guid = null;
            DataBand2.Interaction = null;
            DataBand2.MasterComponent = null;
            VerticalLinePrimitive3 = new Stimulsoft.Report.Components.StiVerticalLinePrimitive();
            // Page-level shapes use page coordinates. Their Guid strings must match the
            // ReferenceToGuid of their anchor points, or the points stop following the shape.
            VerticalLinePrimitive3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 0.4, 0.0254, 9);
            VerticalLinePrimitive3.Color = System.Drawing.Color.DimGray;
            // EndPointPrimitive4 refers to this line through this value.
            VerticalLinePrimitive3.Guid = "86a48144f8614c69b14d3f6f1a530e8e";
            VerticalLinePrimitive3.Name = "VerticalLinePrimitive3";
            VerticalLinePrimitive3.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            VerticalLinePrimitive3.Interaction = null;
            VerticalLinePrimitive3.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // RectanglePrimitive4 and RectanglePrimitive8 have the same bounds and colour, so on
            // the page they draw as one outline. Moving only one of them makes both outlines
            // visible.
            RectanglePrimitive4 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            RectanglePrimitive4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.8, 5.6, 9.4, 1.6);
            RectanglePrimitive4.Color = System.Drawing.Color.DimGray;
            RectanglePrimitive4.Guid = "ce6a185d1d0a4fcba26ea226ff0e512f";
            RectanglePrimitive4.Name = "RectanglePrimitive4";
            RectanglePrimitive4.Interaction = null;
            // This bottom-left frame covers x 0.2 to 6.4 and page y 8 to 9.2. It leaves 0.2 to the
            // border line at x 0 and 0.2 to the divider at x 6.6.
            RectanglePrimitive5 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            RectanglePrimitive5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 8, 6.2, 1.2);
            RectanglePrimitive5.Color = System.Drawing.Color.DimGray;
            RectanglePrimitive5.Guid = "12c004910059497993a94d65c9ee3040";
            RectanglePrimitive5.Name = "RectanglePrimitive5";
            RectanglePrimitive5.Interaction = null;
            // This right-side frame covers x 16.4 to 19.8 and page y 5 to 8. Its right edge stops
            // 0.2 short of the border line at x 20.
            RectanglePrimitive7 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            RectanglePrimitive7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 5, 3.4, 3);
            RectanglePrimitive7.Color = System.Drawing.Color.DimGray;
            RectanglePrimitive7.Guid = "3adf8c8b466b41a8b177e8181101d543";
            RectanglePrimitive7.Name = "RectanglePrimitive7";
            RectanglePrimitive7.Interaction = null;
            // This is the left border line at x 0, running from page y 0.4 to 9.4. Every vertical
            // line here has width 0.0254, and every horizontal line has height 0.0254.
            VerticalLinePrimitive1 = new Stimulsoft.Report.Components.StiVerticalLinePrimitive();
            VerticalLinePrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 0.0254, 9);
            VerticalLinePrimitive1.Color = System.Drawing.Color.DimGray;
            // EndPointPrimitive10 refers to this line through this value.
            VerticalLinePrimitive1.Guid = "dead3dc48e574e618f0e13efd7461b42";
            VerticalLinePrimitive1.Name = "VerticalLinePrimitive1";
            VerticalLinePrimitive1.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            VerticalLinePrimitive1.Interaction = null;
            VerticalLinePrimitive1.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // This is the right border line at x 20, the far edge of the 20-unit layout, over the
            // same page height as the left border.
            VerticalLinePrimitive2 = new Stimulsoft.Report.Components.StiVerticalLinePrimitive();
            VerticalLinePrimitive2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 0.4, 0.0254, 9);
            VerticalLinePrimitive2.Color = System.Drawing.Color.DimGray;
            // EndPointPrimitive11 refers to this line through this value.
            VerticalLinePrimitive2.Guid = "0e879a1bb2a94049a92e067151593eb9";
            VerticalLinePrimitive2.Name = "VerticalLinePrimitive2";
            VerticalLinePrimitive2.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            VerticalLinePrimitive2.Interaction = null;
            VerticalLinePrimitive2.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // This upper-left rounded frame covers x 4.4 to 6.4 and page y 1.6 to 2.6. Its right
            // edge at 6.4 lines up with the right edges of RectanglePrimitive5 and
            // RectanglePrimitive9.
            RoundedRectanglePrimitive1 = new Stimulsoft.Report.Components.StiRoundedRectanglePrimitive();
            // The height literal 1f is a float that C# widens to double for RectangleD, so the
            // height is 1.
            RoundedRectanglePrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 1.6, 2, 1f);
            RoundedRectanglePrimitive1.Color = System.Drawing.Color.DimGray;
            RoundedRectanglePrimitive1.Guid = "4ecf1b3385024f4986a0f24e4c85b921";
            RoundedRectanglePrimitive1.Name = "RoundedRectanglePrimitive1";
            // Round is the corner radius factor. The frame itself is 2 wide and 1 high.
            RoundedRectanglePrimitive1.Round = 0.2f;
            // Size is set to 2 only on the four rounded frames. The plain rectangles and lines do
            // not set it here.
            RoundedRectanglePrimitive1.Size = 2f;
            RoundedRectanglePrimitive1.Interaction = null;
            // This rounded frame on the right covers x 14.6 to 16.6 and page y 1.6 to 2.6. It ends
            // 0.2 before RectanglePrimitive2 starts at x 16.8.
            RoundedRectanglePrimitive2 = new Stimulsoft.Report.Components.StiRoundedRectanglePrimitive();
            RoundedRectanglePrimitive2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 1.6, 2, 1f);
            RoundedRectanglePrimitive2.Color = System.Drawing.Color.DimGray;
            RoundedRectanglePrimitive2.Guid = "48fcbe4718634e6cb82c298ec0e959f5";
            RoundedRectanglePrimitive2.Name = "RoundedRectanglePrimitive2";
            // The Round and Size values match RoundedRectanglePrimitive1, so the two frames differ
            // only in position.
            RoundedRectanglePrimitive2.Round = 0.2f;
            RoundedRectanglePrimitive2.Size = 2f;
            RoundedRectanglePrimitive2.Interaction = null;
            // The bounds equal those of VerticalLinePrimitive3, so the two lines are drawn on top
            // of each other at x 6.6.
            VerticalLinePrimitive4 = new Stimulsoft.Report.Components.StiVerticalLinePrimitive();
            VerticalLinePrimitive4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 0.4, 0.0254, 9);
            VerticalLinePrimitive4.Color = System.Drawing.Color.DimGray;
            // EndPointPrimitive23 refers to this line through this value.
            VerticalLinePrimitive4.Guid = "128a8f8f8f7e42eaac26346cdb3fe9ef";
            VerticalLinePrimitive4.Name = "VerticalLinePrimitive4";
            VerticalLinePrimitive4.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            VerticalLinePrimitive4.Interaction = null;
            VerticalLinePrimitive4.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // This middle frame covers x 6.8 to 16.2 and page y 5.6 to 7.2. It fits between the
            // divider at x 6.6 and RectanglePrimitive7 at x 16.4, with 0.2 on each side.
            RectanglePrimitive8 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            RectanglePrimitive8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.8, 5.6, 9.4, 1.6);
            RectanglePrimitive8.Color = System.Drawing.Color.DimGray;
            // Both points of pair 25 refer to this frame through this value.
            RectanglePrimitive8.Guid = "172ed09260704abcaa064eb950e4f006";
            RectanglePrimitive8.Name = "RectanglePrimitive8";
            RectanglePrimitive8.Interaction = null;
            // RectanglePrimitive9 covers x 3.8 to 6.4 and page y 7.2 to 7.8. It ends 0.2 above the
            // top of RectanglePrimitive5 at page y 8.
            RectanglePrimitive9 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            RectanglePrimitive9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.8, 7.2, 2.6, 0.6);
            RectanglePrimitive9.Color = System.Drawing.Color.DimGray;
            RectanglePrimitive9.Guid = "7625fa3106ad423cb54e882df7676004";
            RectanglePrimitive9.Name = "RectanglePrimitive9";
            RectanglePrimitive9.Interaction = null;
            // RectanglePrimitive11 covers x 0.2 to 3.6 at the same height as RectanglePrimitive9.
            // Its left edge lines up with RectanglePrimitive5 at x 0.2.
            RectanglePrimitive11 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            RectanglePrimitive11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 7.2, 3.4, 0.6);
            RectanglePrimitive11.Color = System.Drawing.Color.DimGray;
            RectanglePrimitive11.Guid = "a1c7e62e6e204949988d600bbc87a811";
            RectanglePrimitive11.Name = "RectanglePrimitive11";
            RectanglePrimitive11.Interaction = null;
            // The bounds repeat those of RectanglePrimitive7, so this outline is drawn over it in
            // the same place.
            RectanglePrimitive12 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            RectanglePrimitive12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 5, 3.4, 3);
            RectanglePrimitive12.Color = System.Drawing.Color.DimGray;
            // Both points of pair 29 refer to this frame through this value.
            RectanglePrimitive12.Guid = "c51c474a29aa4581bf43cfb2ab1fe076";
            RectanglePrimitive12.Name = "RectanglePrimitive12";
            RectanglePrimitive12.Interaction = null;
            // The bounds equal those of VerticalLinePrimitive1, so a second left border is drawn
            // over the first.
            VerticalLinePrimitive5 = new Stimulsoft.Report.Components.StiVerticalLinePrimitive();
            VerticalLinePrimitive5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 0.0254, 9);
            VerticalLinePrimitive5.Color = System.Drawing.Color.DimGray;
            // EndPointPrimitive30 refers to this line through this value.
            VerticalLinePrimitive5.Guid = "278c3ed02a684bdabc8dfa5bc876999a";
            VerticalLinePrimitive5.Name = "VerticalLinePrimitive5";
            VerticalLinePrimitive5.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            VerticalLinePrimitive5.Interaction = null;
            VerticalLinePrimitive5.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // The bounds equal those of VerticalLinePrimitive2, so a second right border is drawn
            // over the first.
            VerticalLinePrimitive6 = new Stimulsoft.Report.Components.StiVerticalLinePrimitive();
            VerticalLinePrimitive6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 0.4, 0.0254, 9);
            VerticalLinePrimitive6.Color = System.Drawing.Color.DimGray;
            // EndPointPrimitive31 refers to this line through this value.
            VerticalLinePrimitive6.Guid = "0b767c00f26a4b02bdca30761a8595c8";
            VerticalLinePrimitive6.Name = "VerticalLinePrimitive6";
            VerticalLinePrimitive6.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            VerticalLinePrimitive6.Interaction = null;
            VerticalLinePrimitive6.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // This frame copies RoundedRectanglePrimitive1 in bounds, Round and Size. Only its
            // Guid and name differ.
            RoundedRectanglePrimitive3 = new Stimulsoft.Report.Components.StiRoundedRectanglePrimitive();
            RoundedRectanglePrimitive3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 1.6, 2, 1f);
            RoundedRectanglePrimitive3.Color = System.Drawing.Color.DimGray;
            RoundedRectanglePrimitive3.Guid = "c021de65e2b64a32993cdba6cc3f45dc";
            RoundedRectanglePrimitive3.Name = "RoundedRectanglePrimitive3";
            RoundedRectanglePrimitive3.Round = 0.2f;
            RoundedRectanglePrimitive3.Size = 2f;
            RoundedRectanglePrimitive3.Interaction = null;
            // This frame copies RoundedRectanglePrimitive2 in bounds, Round and Size. Only its
            // Guid and name differ.
            RoundedRectanglePrimitive4 = new Stimulsoft.Report.Components.StiRoundedRectanglePrimitive();
            RoundedRectanglePrimitive4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 1.6, 2, 1f);
            RoundedRectanglePrimitive4.Color = System.Drawing.Color.DimGray;
            RoundedRectanglePrimitive4.Guid = "6c5134aa59ec4506a564d4ac1bb272fa";
            RoundedRectanglePrimitive4.Name = "RoundedRectanglePrimitive4";
            RoundedRectanglePrimitive4.Round = 0.2f;
            RoundedRectanglePrimitive4.Size = 2f;
            RoundedRectanglePrimitive4.Interaction = null;
            // This square frame covers x 16.8 to 19.8 and page y 1.6 to 4.6. RectanglePrimitive7
            // below it starts at page y 5, leaving a 0.4 gap, and both frames end at x 19.8.
            RectanglePrimitive2 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            RectanglePrimitive2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.8, 1.6, 3, 3);
            RectanglePrimitive2.Color = System.Drawing.Color.DimGray;
            RectanglePrimitive2.Guid = "a355d95b3734476e81f618c91b77007b";
            RectanglePrimitive2.Name = "RectanglePrimitive2";
            RectanglePrimitive2.Interaction = null;
            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            // The 0.5 margins on every side frame the layout, which is 20 units wide.
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.5, 0.5, 0.5, 0.5);
            // The watermark object is fully configured here before it is attached to Page1 further
            // down.
            Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // Only the font and the brush are prepared for the watermark. No watermark text is
            // assigned in this method.
            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            // Image is null, so no watermark picture is set.
            Page1_Watermark.Image = null;
            // The watermark text is black with alpha 50 of 255, so it prints faint behind the
            // content.
            Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // This is a new printer settings object with no options changed on it here. It becomes
            // the report's PrinterSettings a few steps below.
            ReportAR_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The image resource is stored under the name "Image1". Components that reference this
            // name rely on it staying unchanged.
            ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image1.png", "Image1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            // After this assignment, this.PrinterSettings and the field ReportAR_PrinterSettings
            // refer to the same object.
            this.PrinterSettings = ReportAR_PrinterSettings;
            // Each component gets both Page and Parent. Parent decides which container's
            // coordinates apply and which container it moves with. Items parented to DataBand2
            // repeat with the band, while the shapes parented to Page1 are placed once on the
            // page.
            Page1.Report = this;
            // This links the watermark built above to Page1.
            Page1.Watermark = Page1_Watermark;
            // DataBand2 takes Page1 as both its page and its parent. Page1 is also the container
            // whose collection lists the band later.
            DataBand2.Page = Page1;
            DataBand2.Parent = Page1;
            Text8.Page = Page1;
            Text8.Parent = DataBand2;
            Text22.Page = Page1;
            Text22.Parent = DataBand2;
            // Panel1 is itself a child of DataBand2, which gives three levels of nesting: page,
            // band, then panel.
            Panel1.Page = Page1;
            Panel1.Parent = DataBand2;
            Image1.Page = Page1;
            // Children of Panel1 are positioned relative to Panel1, not to the band.
            Image1.Parent = Panel1;
            Text3.Page = Page1;
            Text3.Parent = Panel1;
            Text1.Page = Page1;
            Text1.Parent = Panel1;
            Text2.Page = Page1;
            Text2.Parent = Panel1;
            // These start points live in Panel1, while their end points live in DataBand2. Each
            // linked line therefore spans two containers.
            StartPointPrimitive4.Page = Page1;
            StartPointPrimitive4.Parent = Panel1;
            StartPointPrimitive10.Page = Page1;
            StartPointPrimitive10.Parent = Panel1;
            StartPointPrimitive23.Page = Page1;
            StartPointPrimitive23.Parent = Panel1;
            StartPointPrimitive30.Page = Page1;
            StartPointPrimitive30.Parent = Panel1;
            StartPointPrimitive11.Page = Page1;
            StartPointPrimitive11.Parent = Panel1;
            StartPointPrimitive31.Page = Page1;
            StartPointPrimitive31.Parent = Panel1;
            // From Text5 onward, the text, barcode and checkbox components go back to DataBand2 as
            // their parent.
            Text5.Page = Page1;
            Text5.Parent = DataBand2;
            Text21.Page = Page1;
            Text21.Parent = DataBand2;
            // All three barcodes are parented to DataBand2, not to Panel1, so their positions are
            // read relative to the band.
            BarCode1.Page = Page1;
            BarCode1.Parent = DataBand2;
            BarCode2.Page = Page1;
            BarCode2.Parent = DataBand2;
            Text9.Page = Page1;
            Text9.Parent = DataBand2;
            BarCode3.Page = Page1;
            BarCode3.Parent = DataBand2;
            Text10.Page = Page1;
            Text10.Parent = DataBand2;
            Text6.Page = Page1;
            Text6.Parent = DataBand2;
            Text11.Page = Page1;
            Text11.Parent = DataBand2;
            // The checkboxes here, CheckBox1 to 3, 5 to 7, 8 and 9, are all children of DataBand2.
            CheckBox1.Page = Page1;
            CheckBox1.Parent = DataBand2;
            CheckBox2.Page = Page1;
            CheckBox2.Parent = DataBand2;
            CheckBox3.Page = Page1;
            CheckBox3.Parent = DataBand2;
            CheckBox5.Page = Page1;
            CheckBox5.Parent = DataBand2;
            CheckBox6.Page = Page1;
            CheckBox6.Parent = DataBand2;
            CheckBox7.Page = Page1;
            CheckBox7.Parent = DataBand2;
            Text16.Page = Page1;
            Text16.Parent = DataBand2;
            Text17.Page = Page1;
            Text17.Parent = DataBand2;
            Text15.Page = Page1;
            Text15.Parent = DataBand2;
            Text24.Page = Page1;
            Text24.Parent = DataBand2;
            Text25.Page = Page1;
            Text25.Parent = DataBand2;
            Text26.Page = Page1;
            Text26.Parent = DataBand2;
            Text27.Page = Page1;
            Text27.Parent = DataBand2;
            CheckBox8.Page = Page1;
            CheckBox8.Parent = DataBand2;
            CheckBox9.Page = Page1;
            CheckBox9.Parent = DataBand2;
            Text23.Page = Page1;
            Text23.Parent = DataBand2;
            Text12.Page = Page1;
            Text12.Parent = DataBand2;
            Text14.Page = Page1;
            Text14.Parent = DataBand2;
            Text13.Page = Page1;
            Text13.Parent = DataBand2;
            Text28.Page = Page1;
            Text28.Parent = DataBand2;
            Text29.Page = Page1;
            Text29.Parent = DataBand2;
            Text30.Page = Page1;
            Text30.Parent = DataBand2;
            Text33.Page = Page1;
            Text33.Parent = DataBand2;
            Text34.Page = Page1;
            Text34.Parent = DataBand2;
            Text32.Page = Page1;
            Text32.Parent = DataBand2;
            Text19.Page = Page1;
            Text19.Parent = DataBand2;
            Text4.Page = Page1;
            Text4.Parent = DataBand2;
            Text18.Page = Page1;
            Text18.Parent = DataBand2;
            Text35.Page = Page1;
            Text35.Parent = DataBand2;
            Text36.Page = Page1;
            Text36.Parent = DataBand2;
            Text20.Page = Page1;
            Text20.Parent = DataBand2;
            Text37.Page = Page1;
            Text37.Parent = DataBand2;
            Text38.Page = Page1;
            Text38.Parent = DataBand2;
            Text39.Page = Page1;
            Text39.Parent = DataBand2;
            Text7.Page = Page1;
            Text7.Parent = DataBand2;
            Text40.Page = Page1;
            Text40.Parent = DataBand2;
            Text31.Page = Page1;
            Text31.Parent = DataBand2;
            // StartPointPrimitive2 and EndPointPrimitive2 are both parented to DataBand2, but
            // neither is created in this method.
            StartPointPrimitive2.Page = Page1;
            StartPointPrimitive2.Parent = DataBand2;
            EndPointPrimitive2.Page = Page1;
            EndPointPrimitive2.Parent = DataBand2;
            // StartPointPrimitive3 sits in DataBand2 together with its partner EndPointPrimitive3.
            // This differs from the start points placed in Panel1.
            StartPointPrimitive3.Page = Page1;
            StartPointPrimitive3.Parent = DataBand2;
            StartPointPrimitive7.Page = Page1;
            StartPointPrimitive7.Parent = DataBand2;
            EndPointPrimitive7.Page = Page1;
            EndPointPrimitive7.Parent = DataBand2;
            EndPointPrimitive3.Page = Page1;
            EndPointPrimitive3.Parent = DataBand2;
            EndPointPrimitive4.Page = Page1;
            EndPointPrimitive4.Parent = DataBand2;
            // The horizontal lines are parented to DataBand2 and the vertical lines to Page1. The
            // horizontal lines therefore take band coordinates, and the vertical lines take page
            // coordinates.
            HorizontalLinePrimitive1.Page = Page1;
            HorizontalLinePrimitive1.Parent = DataBand2;
            HorizontalLinePrimitive2.Page = Page1;
            HorizontalLinePrimitive2.Parent = DataBand2;
            EndPointPrimitive10.Page = Page1;
            EndPointPrimitive10.Parent = DataBand2;
            EndPointPrimitive11.Page = Page1;
            EndPointPrimitive11.Parent = DataBand2;
            StartPointPrimitive8.Page = Page1;
            StartPointPrimitive8.Parent = DataBand2;
            EndPointPrimitive8.Page = Page1;
            EndPointPrimitive8.Parent = DataBand2;
            StartPointPrimitive9.Page = Page1;
            StartPointPrimitive9.Parent = DataBand2;
            EndPointPrimitive9.Page = Page1;
            EndPointPrimitive9.Parent = DataBand2;
            EndPointPrimitive23.Page = Page1;
            EndPointPrimitive23.Parent = DataBand2;
            StartPointPrimitive25.Page = Page1;
            StartPointPrimitive25.Parent = DataBand2;
            EndPointPrimitive25.Page = Page1;
            EndPointPrimitive25.Parent = DataBand2;
            StartPointPrimitive28.Page = Page1;
            StartPointPrimitive28.Parent = DataBand2;
            EndPointPrimitive28.Page = Page1;
            EndPointPrimitive28.Parent = DataBand2;
            StartPointPrimitive29.Page = Page1;
            StartPointPrimitive29.Parent = DataBand2;
            EndPointPrimitive29.Page = Page1;
            EndPointPrimitive29.Parent = DataBand2;
            EndPointPrimitive30.Page = Page1;
            EndPointPrimitive30.Parent = DataBand2;
            EndPointPrimitive31.Page = Page1;
            EndPointPrimitive31.Parent = DataBand2;
            StartPointPrimitive32.Page = Page1;
            StartPointPrimitive32.Parent = DataBand2;
            EndPointPrimitive32.Page = Page1;
            EndPointPrimitive32.Parent = DataBand2;
            StartPointPrimitive33.Page = Page1;
            StartPointPrimitive33.Parent = DataBand2;
            EndPointPrimitive33.Page = Page1;
            EndPointPrimitive33.Parent = DataBand2;
            StartPointPrimitive5.Page = Page1;
            StartPointPrimitive5.Parent = DataBand2;
            EndPointPrimitive5.Page = Page1;
            EndPointPrimitive5.Parent = DataBand2;
            StartPointPrimitive26.Page = Page1;
            StartPointPrimitive26.Parent = DataBand2;
            EndPointPrimitive26.Page = Page1;
            EndPointPrimitive26.Parent = DataBand2;
            // HorizontalLinePrimitive3 is the last band child given a parent here. It is also the
            // last entry in DataBand2's collection.
            HorizontalLinePrimitive3.Page = Page1;
            HorizontalLinePrimitive3.Parent = DataBand2;
            // Frames and lines sit directly on the page, and their anchor points sit in DataBand2.
            // Moving the band shifts the points relative to these shapes.
            VerticalLinePrimitive3.Page = Page1;
            VerticalLinePrimitive3.Parent = Page1;
            RectanglePrimitive4.Page = Page1;
            RectanglePrimitive4.Parent = Page1;
            RectanglePrimitive5.Page = Page1;
            RectanglePrimitive5.Parent = Page1;
            RectanglePrimitive7.Page = Page1;
            RectanglePrimitive7.Parent = Page1;
            VerticalLinePrimitive1.Page = Page1;
            VerticalLinePrimitive1.Parent = Page1;
            VerticalLinePrimitive2.Page = Page1;
            VerticalLinePrimitive2.Parent = Page1;
            RoundedRectanglePrimitive1.Page = Page1;
            RoundedRectanglePrimitive1.Parent = Page1;
            RoundedRectanglePrimitive2.Page = Page1;
            RoundedRectanglePrimitive2.Parent = Page1;
            VerticalLinePrimitive4.Page = Page1;
            VerticalLinePrimitive4.Parent = Page1;
            RectanglePrimitive8.Page = Page1;
            RectanglePrimitive8.Parent = Page1;
            RectanglePrimitive9.Page = Page1;
            RectanglePrimitive9.Parent = Page1;
            RectanglePrimitive11.Page = Page1;
            RectanglePrimitive11.Parent = Page1;
            RectanglePrimitive12.Page = Page1;
            RectanglePrimitive12.Parent = Page1;
            VerticalLinePrimitive5.Page = Page1;
            VerticalLinePrimitive5.Parent = Page1;
            VerticalLinePrimitive6.Page = Page1;
            VerticalLinePrimitive6.Parent = Page1;
            RoundedRectanglePrimitive3.Page = Page1;
            RoundedRectanglePrimitive3.Parent = Page1;
            RoundedRectanglePrimitive4.Page = Page1;
            RoundedRectanglePrimitive4.Parent = Page1;
            // RectanglePrimitive2 is the last page-level shape. Every shape parented to Page1 here
            // also appears, after DataBand2, in the Page1 collection built next.
            RectanglePrimitive2.Page = Page1;
            RectanglePrimitive2.Parent = Page1;
            ((System.Collections.CollectionBase)(Panel1.Components)).Clear();
            // Each child collection must list exactly the components whose Parent was set to that
            // container above.
            Panel1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                            Image1,
                                                                                            Text3,
                                                                                            Text1,
                                                                                            Text2,
                                                                                            StartPointPrimitive4,
                                                                                            StartPointPrimitive10,
                                                                                            StartPointPrimitive23,
                                                                                            StartPointPrimitive30,
                                                                                            StartPointPrimitive11,
                                                                                            StartPointPrimitive31});
            ((System.Collections.CollectionBase)(DataBand2.Components)).Clear();
            // Panel1 is added as one item here. Its own children were placed in its collection
            // just before this.
            DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                               Text8,
                                                                                               Text22,
                                                                                               Panel1,
                                                                                               Text5,
                                                                                               Text21,
                                                                                               BarCode1,
                                                                                               BarCode2,
                                                                                               Text9,
                                                                                               BarCode3,
                                                                                               Text10,
                                                                                               Text6,
                                                                                               Text11,
                                                                                               CheckBox1,
                                                                                               CheckBox2,
                                                                                               CheckBox3,
                                                                                               CheckBox5,
                                                                                               CheckBox6,
                                                                                               CheckBox7,
                                                                                               Text16,
                                                                                               Text17,
                                                                                               Text15,
                                                                                               Text24,
                                                                                               Text25,
                                                                                               Text26,
                                                                                               Text27,
                                                                                               CheckBox8,
                                                                                               CheckBox9,
                                                                                               Text23,
                                                                                               Text12,
                                                                                               Text14,
                                                                                               Text13,
                                                                                               Text28,
                                                                                               Text29,
                                                                                               Text30,
                                                                                               Text33,
                                                                                               Text34,
                                                                                               Text32,
                                                                                               Text19,
                                                                                               Text4,
                                                                                               Text18,
                                                                                               Text35,
                                                                                               Text36,
                                                                                               Text20,
                                                                                               Text37,
                                                                                               Text38,
                                                                                               Text39,
                                                                                               Text7,
                                                                                               Text40,
                                                                                               Text31,
                                                                                               StartPointPrimitive2,
                                                                                               EndPointPrimitive2,
                                                                                               StartPointPrimitive3,
                                                                                               StartPointPrimitive7,
                                                                                               EndPointPrimitive7,
                                                                                               EndPointPrimitive3,
                                                                                               EndPointPrimitive4,
                                                                                               HorizontalLinePrimitive1,
                                                                                               HorizontalLinePrimitive2,
                                                                                               EndPointPrimitive10,
                                                                                               EndPointPrimitive11,
                                                                                               StartPointPrimitive8,
                                                                                               EndPointPrimitive8,
                                                                                               StartPointPrimitive9,
                                                                                               EndPointPrimitive9,
                                                                                               EndPointPrimitive23,
                                                                                               StartPointPrimitive25,
                                                                                               EndPointPrimitive25,
                                                                                               StartPointPrimitive28,
                                                                                               EndPointPrimitive28,
                                                                                               StartPointPrimitive29,
                                                                                               EndPointPrimitive29,
                                                                                               EndPointPrimitive30,
                                                                                               EndPointPrimitive31,
                                                                                               StartPointPrimitive32,
                                                                                               EndPointPrimitive32,
                                                                                               StartPointPrimitive33,
                                                                                               EndPointPrimitive33,
                                                                                               StartPointPrimitive5,
                                                                                               EndPointPrimitive5,
                                                                                               StartPointPrimitive26,
                                                                                               EndPointPrimitive26,
                                                                                               HorizontalLinePrimitive3});
            ((System.Collections.CollectionBase)(Page1.Components)).Clear();
            // DataBand2 comes first, followed by the page-level frames and lines.
            Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                           DataBand2,
                                                                                           VerticalLinePrimitive3,
                                                                                           RectanglePrimitive4,
                                                                                           RectanglePrimitive5,
                                                                                           RectanglePrimitive7,
                                                                                           VerticalLinePrimitive1,
                                                                                           VerticalLinePrimitive2,
                                                                                           RoundedRectanglePrimitive1,
                                                                                           RoundedRectanglePrimitive2,
                                                                                           VerticalLinePrimitive4,
                                                                                           RectanglePrimitive8,
                                                                                           RectanglePrimitive9,
                                                                                           RectanglePrimitive11,
                                                                                           RectanglePrimitive12,
                                                                                           VerticalLinePrimitive5,
                                                                                           VerticalLinePrimitive6,
                                                                                           RoundedRectanglePrimitive3,
                                                                                           RoundedRectanglePrimitive4,
                                                                                           RectanglePrimitive2});
            ((System.Collections.CollectionBase)(this.Pages)).Clear();
            // The report holds exactly one page after this, because the collection is cleared
            // first.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                                                               Page1});
            ((Stimulsoft.Report.Dictionary.StiDataSource)(Etiquetas)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("Seq_etiqueta", "Seq_etiqueta", "Seq_etiqueta", typeof(int)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("COD_USUARIO", "COD_USUARIO", "COD_USUARIO", typeof(int)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO_ETIQUETA", "TIPO_ETIQUETA", "TIPO_ETIQUETA", typeof(short)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("COD_LOTACAO", "COD_LOTACAO", "COD_LOTACAO", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("PROTOCOLO", "PROTOCOLO", "PROTOCOLO", typeof(int)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("COD_PARTE", "COD_PARTE", "COD_PARTE", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("NOME_PARTE", "NOME_PARTE", "NOME_PARTE", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO_PARTE", "ENDERECO_PARTE", "ENDERECO_PARTE", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO_PARTE", "BAIRRO_PARTE", "BAIRRO_PARTE", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE_PARTE", "CIDADE_PARTE", "CIDADE_PARTE", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("UF_PARTE", "UF_PARTE", "UF_PARTE", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("CEP_PARTE", "CEP_PARTE", "CEP_PARTE", typeof(double)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("OBSERVACAO", "OBSERVACAO", "OBSERVACAO", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("SEQ_PARTE", "SEQ_PARTE", "SEQ_PARTE", typeof(short)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("Status", "Status", "Status", typeof(byte)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("Data_baixa", "Data_baixa", "Data_baixa", typeof(System.DateTime)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("cod_servico", "cod_servico", "cod_servico", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("servicos_adicionais", "servicos_adicionais", "servicos_adicionais", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("conteudo", "conteudo", "conteudo", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("gerou_and", "gerou_and", "gerou_and", typeof(bool)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("Lote", "Lote", "Lote", typeof(int)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("NumeroUnico", "NumeroUnico", "NumeroUnico", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("data_envio", "data_envio", "data_envio", typeof(System.DateTime)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("data_impressao", "data_impressao", "data_impressao", typeof(System.DateTime)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("peso", "peso", "peso", typeof(int)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("tipo_carta", "tipo_carta", "tipo_carta", typeof(byte)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("NR_CORREIO", "NR_CORREIO", "NR_CORREIO", typeof(string)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("Seq_carga_correio", "Seq_carga_correio", "Seq_carga_correio", typeof(int)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("Destinatario", "Destinatario", "Destinatario", typeof(byte)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("IDExpedicaoDocumentoItem", "IDExpedicaoDocumentoItem", "IDExpedicaoDocumentoItem", typeof(int)),
                                                                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("Cod_Alerta", "Cod_Alerta", "Cod_Alerta", typeof(int))});
            // Register the data source only after its column list is complete, so the report
            // dictionary sees all 31 columns of Etiquetas at once.
            this.DataSources.Add(Etiquetas);
            // This registers the SQL database "Conexão" that supplies the Etiquetas rows. The
            // final true argument is passed to the StiSqlDatabase constructor as given.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conexão", "Conexão", TALNOBEX.Apolo.Properties.Settings.Default.Apolo_sql_028ConnectionString5, true));
        }
    }
}
