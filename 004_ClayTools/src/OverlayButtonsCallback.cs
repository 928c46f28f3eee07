/*
 * Draws a row of image buttons centred at the top of the active Rhino viewport and turns mouse
 * input over that row into button clicks. Each frame, OnDrawOverlay recomputes the panel rectangle
 * and every item's rectangle. The mouse handlers then hit-test against those stored rectangles, so
 * hovering and clicking work only after at least one draw. Setting OverlayEnabled switches the
 * mouse callback and the draw subscription together. While the pointer is over the panel,
 * mouse-down and double-click are cancelled so Rhino does not also act on them.
 */
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino.Display;
using Rhino.UI;
using Rhino.DocObjects;
using Rhino;
using LocalizationGlobal;
using System.Dynamic;
using ClayKernel;

namespace ClayTools
{
 internal class OverlayButtonsCallback : Rhino.UI.MouseCallback


  {
      /// <summary>
      /// Buttons in drawing order; each item's Index is used as its horizontal pixel offset from
      /// the panel's left edge, not as a position in this list.
      /// </summary>
      public System.Collections.Generic.List<ImageItem> Items; 
      /// <summary>
      /// True when the last mouse move in the active viewport fell inside the panel; it gates the
      /// click and double-click handling.
      /// </summary>
      private bool isHovered; 
      private bool overlayEnabled; 
      private System.Drawing.Rectangle panelRectangle; 
      /// <summary>
      /// Panel width and height, fixed at construction; the width is used to centre the panel
      /// horizontally in the viewport.
      /// </summary>
      private System.Drawing.Size panelSize; 
      private System.Drawing.Rectangle rectangle1; 
      private System.Drawing.Rectangle rectangle2; 
      private System.Drawing.Rectangle rectangle3; 
      private System.Drawing.Rectangle rectangle4; 
      private System.Drawing.Rectangle rectangle5;
      private System.Drawing.Rectangle rectangle6; 
      private System.Drawing.Rectangle rectangle7; 
      private System.Drawing.Rectangle rectangle8; 
      private System.Drawing.Rectangle rectangle9; 
      private Rhino.Display.DisplayBitmap normalBitmap;
      private Rhino.Display.DisplayBitmap overBitmap;
      private Rhino.Display.DisplayBitmap activeBitmap;
  
      public OverlayButtonsCallback(System.Drawing.Size size) 

     {
         Items = new System.Collections.Generic.List<ImageItem>(); 
          panelSize = size; 
        // The three background sprites are normal, hovered, and active; the active one is used
        // only for conditional items that evaluate as active.
        normalBitmap = new Rhino.Display.DisplayBitmap(AppResources.ICO_RECTANGLE_NORMAL);
        overBitmap = new Rhino.Display.DisplayBitmap(AppResources.ICO_RECTANGLE_OVER);
        activeBitmap = new Rhino.Display.DisplayBitmap(AppResources.ICO_RECTANGLE_ACTIVE );
        this.OverlayEnabled = false; 


     } 

      public bool OverlayEnabled
      { 
          get 

         { 
              return overlayEnabled; 
         } 
           set
         {
             overlayEnabled = value; 
             // Keeps the callback's Enabled flag and the DrawOverlay subscription in step.
             // Removing a handler that was never added does nothing, so the constructor's false
             // only disables mouse handling.
             this.Enabled = value;
          if(overlayEnabled)
              {  
                   Rhino.Display.DisplayPipeline.DrawOverlay += OnDrawOverlay; 
             }
          else
            { 
                  Rhino.Display.DisplayPipeline.DrawOverlay -= OnDrawOverlay; 
              } 
          } 
      } 

      public bool IsHovered
      { 
           get 

          { 
              return isHovered; 
          } 
      } 



      protected override void OnMouseMove(Rhino.UI.MouseCallbackEventArgs e)
      { 
           // Every item's hover flag is cleared first, so a move outside the panel or in another
           // viewport leaves no button highlighted.
           foreach(ImageItem item in Items)
           { 
               item.IsHovered = false; 
            } 
           // The overlay lives only in the active viewport, so moves in other views do not update
           // the panel hover state.
           if(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID==e.View.ActiveViewportID) 
              { 
                  isHovered = IsInside(panelRectangle,e.ViewportPoint); 
                  if(isHovered) 
                    {    
                          foreach(ImageItem item in Items) 
                             { 
                                   item.UpdateHover(e.ViewportPoint); 
                              } 
                      } 
              } 
          base.OnMouseMove(e); 
      } 
 
     protected override void OnMouseDoubleClick(MouseCallbackEventArgs e) 
     { 
         if (RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID==e.View.ActiveViewportID)
         { 
             if(isHovered) 
               { 
                 // Cancelling keeps Rhino from also processing a double-click that lands on the
                 // panel.
                 e.Cancel = true; 
                } 
         }        
         base.OnMouseDoubleClick(e);
     }  

    protected override void OnMouseDown(Rhino.UI.MouseCallbackEventArgs e) 
      {  
            if(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID==e.View.ActiveViewportID) 
                {  
                 if(isHovered)
                    { 
                           // The click is cancelled before dispatch, so the panel consumes it even
                           // when it lands between buttons. Only the first hovered item receives
                           // OnClick.
                           e.Cancel = true; 
                           foreach(ImageItem item in Items) 
                        { 
                            if(item.IsHovered)
                             {item.OnClick(e); 
                                  break; 
                             }  
                        }  
                 }     
             } 
          // The views are redrawn on every mouse-down, inside or outside the panel, so hover and
          // active backgrounds show the new state.
          Rhino.RhinoDoc.ActiveDoc.Views.Redraw();       
          base.OnMouseDown(e); 
       } 

    private bool IsInside(System.Drawing.Rectangle rectangle,System.Drawing.Point point)
      {   
             // Strict comparisons exclude the border. For a panel at (300, 5) sized 200 by 40,
             // only X from 301 to 499 and Y from 6 to 44 count as inside. The empty rectangle held
             // before the first draw never contains a point.
             if (point.X > rectangle.Left) 
                { 
                   if (point.X < rectangle.Right) 
                     {  
                           if (point.Y > rectangle.Top) 
                               {   
                                    if (point.Y < rectangle.Bottom) 
                                     { 
                                         return true; 
                                     } 
                                } 
                        } 
                } 
           return false; 

    } 
        
      private void OnDrawOverlay(object sender, Rhino.Display.DrawEventArgs  e)
      { 
           if(overlayEnabled==false) 
              { 
                  return; 
               } 

          // Draws only in the document's active viewport, which matches the viewport check in the
          // mouse handlers.
          if(e.Viewport.Id!=e.RhinoDoc.Views.ActiveView.ActiveViewport.Id) 
            { 
                 return; 
             } 

          System.Drawing.Size viewportSize=e.Viewport.Size; 
          int iconSize=30; 
           // Example: an 800-pixel-wide viewport and a 200-pixel panel give a left edge of 400 -
           // 100 = 300, with the top fixed 5 pixels below the viewport edge.
           panelRectangle = new Rectangle(viewportSize.Width / 2 - panelSize.Width / 2,5,panelSize.Width, panelSize.Height); 
          System.Drawing.Size buttonSize=new Size(iconSize,iconSize); 
            // Buttons sit 5 pixels below the panel top, so in the example they start at Y 10 as
            // 30-pixel squares.
            int top=panelRectangle.Location.Y +5; 
           
          foreach(ImageItem item in Items)
          {  
                // Item rectangles are rebuilt every frame, and UpdateHover tests against them
                // later. An item with Index 40 in the example panel spans X 340 to 370.
                item.ItemRectangle = new Rectangle(panelRectangle.Location.X+item.Index, top, iconSize, iconSize);  
       
           }                                      
                  
          foreach (var item in Items) 
             { 
                    Rhino.Display.DisplayPipeline display=e.Display;   
                         // Each sprite is centred in its 30-pixel square, so the example item is
                         // drawn at (355, 25).
                         display.DrawSprite(item.IsHovered?overBitmap:normalBitmap, new Point2d(item.ItemRectangle.Location.X + buttonSize.Width/2, item.ItemRectangle.Location.Y+buttonSize.Height/2),iconSize);              
      
                        // Conditional items other than toggle items get a second background drawn
                        // over the first, normal or active according to EvaluateActive.
                        if (item is ConditionalItem && !(item is ToggleIconItem))
                     { 
                         if ((item as ConditionalItem).EvaluateActive() == false) 
                             display.DrawSprite(normalBitmap, new Point2d(item.ItemRectangle.Location.X + buttonSize.Width / 2, item.ItemRectangle.Location.Y + buttonSize.Height / 2), iconSize);
                      else
                             display.DrawSprite(activeBitmap, new Point2d(item.ItemRectangle.Location.X + buttonSize.Width/2, item.ItemRectangle.Location.Y+buttonSize.Height/2),iconSize);
                  }  
                   // The item's own icon is drawn last so it sits above any background.
                   display.DrawSprite(item.ItemIcon, new Point2d(item.ItemRectangle.Location.X + buttonSize.Width / 2, item.ItemRectangle.Location.Y + buttonSize.Height / 2), iconSize);
             }    
 } 
 /// <summary>
 /// Draws one hovered or normal background sprite centred in the given rectangle, at the same
 /// 30-pixel size the overlay uses.
 /// </summary>
 private void DrawButtonBackground(bool hovered,System.Drawing.Rectangle rectangle,DrawEventArgs e, Size size) 
     { 
         if(hovered) 
          { 
              e.Display.DrawSprite(overBitmap,new Point2d(rectangle.Location.X+size.Width/2,rectangle.Location.Y+size.Height/2),30); 


           }  
         else e.Display.DrawSprite(normalBitmap,new Point2d(rectangle.Location.X+size.Width/2,rectangle.Location.Y+size.Height/2),30); 
            
    }
   
  } 
}
