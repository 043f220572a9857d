/*
 * Feature notice tied to an event Type, with an image path and present, ignore and redirect hooks.
 */
using System;
using core2.publicapi;

interface IFeatureNotice
{
    Type EventType { get; }

    string RedirectLabel { get; }

    string GetPathToImage();

    void OnPresent();

    void OnFeatureIgnored();

	void OnFeatureRedirect();

}
