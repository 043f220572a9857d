/*
 * Bubble view that Init binds to a parent BulletNode with a size and margin, and that is then
 * positioned, scaled, labelled, imaged and counted. GetTotalWidth and AdaptWidth let a caller
 * measure a bubble and fit it into the width available.
 */
using System;
using core2;

interface IBubbleView
{
    void Init(BulletNode pParent, float pSize, float pMargin);
    void StripMode(bool pStrip);
    void RePositionInZ(float pZIndex);
    void SetImage(String filePath);
    void ReDraw();
    void SetHidden(bool pHidden);
    void SetCount(int pCount);
    void ShowCount(bool pShow); 
    void SetCenter(Coord pP);
    Coord GetCenter();
    void SetTitle(String pD);
    void SetDescription(String pD);
    void ScaleTo(float pScale);
    int  GetTotalWidth();
    void AdaptWidth(int availableWidth);
    void SetPressed(bool pIsPressed);
}
