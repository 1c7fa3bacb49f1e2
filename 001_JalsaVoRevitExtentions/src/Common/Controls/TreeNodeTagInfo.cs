/*
 * Holds the Revit category, type and, optionally, family ids for one tree node, together with a
 * preview bitmap and a NoImage flag, all of which can be changed after construction.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace JalsaVo.Revit.Extentions.Common.Controls {
    public class TreeNodeTagInfo {
      private ElementId _categoryId;

      private Bitmap _previewImage;

      private ElementId _typeId;

      private ElementId _familyId;

      /// <summary>
      /// Neither constructor sets NoImage, so it starts false until a caller sets it.
      /// </summary>
      public bool NoImage { get; set; }

      /// <summary>
      /// FamilyId is not assigned here, so it stays null until the property is set.
      /// </summary>
      public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image) {
        this._categoryId = catId;
        this._typeId = typeId;
        this._previewImage = image;
      }

      public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image) {
        this._categoryId = catId;
        this._typeId = typeId;
        this._familyId = famId;
        this._previewImage = image;
      }

      public ElementId TypeId {
        get {
          return this._typeId;
        }
        set {
          this._typeId = value;
        }
      }

      public ElementId FamilyId {
        get {
          return this._familyId;
        }
        set {
          this._familyId = value;
        }
      }

      /// <summary>
      /// The bitmap is stored by reference as passed in, and this class never disposes of it.
      /// </summary>
      public Bitmap PreviewImage {
        get {
          return this._previewImage;
        }
        set {
          this._previewImage = value;
        }
      }

      public ElementId CategoryId {
        get {
          return this._categoryId;
        }
        set {
          this._categoryId = value;
        }
      }
    }
}
