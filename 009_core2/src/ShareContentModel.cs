/*
 * List-row model holding a title, subtitle, image, label and two string lists, with Clone
 * producing a copy whose lists change independently.
 */
using System.Collections.Generic;
using core2;

class ShareContentModel : ListItem
{
    public string Title;
    public string Subtitle;
    private ImageContent rank;
    private string label;
    private List<string> tags;
    private List<string> items;

    /// <summary>
    /// Both lists start empty rather than null, because Clone passes them to the List constructor.
    /// </summary>
    public ShareContentModel()
    {
        Tags = new List<string>();
        Items = new List<string>();
    }

    public ImageContent Rank
    {
        get
        {
            return rank;
        }
        set
        {
            rank = value;
        }
    }

    public string Label
    {
        get
        {
            return label;
        }
        set
        {
            label = value;
        }
    }

    public List<string> Tags
    {
        get
        {
            return tags;
        }
        set
        {
            tags = value;
        }
    }
    public List<string> Items
    {
        get
        {
            return items;
        }
        set
        {
            items = value;
        }
    }
    /// <summary>
    /// Tags and Items are copied into new lists and Rank into a new ImageContent with the same
    /// three fields, so editing the clone's lists leaves the source unchanged; the strings are
    /// shared.
    /// </summary>
    public ShareContentModel Clone()
    {
        return new ShareContentModel
        {
            Title = this.Title,
            Subtitle = this.Subtitle,
            Rank = new ImageContent
            {
                imageByteArray = this.Rank.imageByteArray,
                imageType = this.Rank.imageType,
                imageURL = this.Rank.imageURL
            },
            Label = this.Label,
            Tags = new List<string>(this.Tags),
            Items = new List<string>(this.Items)
        };
    }
}
