using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using core2;

namespace lu.telvevel.snetmobile {
	/// <summary>
	/// Lists the attachments of a message; removal is reported through a callback by position, so
	/// the caller owns the list and the actual removal.
	/// </summary>
	public sealed class AttachmentAdapter : BaseAdapter {
		Activity pContext;
		List<Document> _listOfAttachments;
		//Returns true if buttons should be enabled
		bool _enabled = true;
		//CallBack function to call when an attachment need to be removed 
		Action<int> _onRemoveAttachment;
		public bool Enabled {
			get {
				return _enabled;
			}

			set {
				_enabled = value;
			}
		}

		public override int Count {
			get {
				//If the attachments list is assigned
				//Then show the items in thoses attachments
				//If the attachments list is not assigned (aka null)
				//For this case just return 0
				if (_listOfAttachments == null)
					return 0;
				else
					return _listOfAttachments.Count;
			}
		}
		public AttachmentAdapter(Activity pContext, List<Document> pAttachments, Action<int> pOnRemoveAttachment) {
			this.pContext = pContext;
			this._onRemoveAttachment = pOnRemoveAttachment;
			this._listOfAttachments = pAttachments;
		}
		public override Java.Lang.Object GetItem(int position) {
			return null;
		}

		public override long GetItemId(int position) {
			return position;
		}
		/// <summary>
		/// Views are recycled; a view without a holder tag is inflated again, so the click handler
		/// is attached once per inflated view.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent) {
			var document = this._listOfAttachments[position];

			if (convertView == null || convertView.Tag == null) {
				var holder = new AttachmentViewHolder();
				convertView = pContext.LayoutInflater.Inflate(Resource.Layout.attachment_item, null);
				holder.Label = convertView.FindViewById<TextView>(Resource.Id.lbl_attachment_name);
				holder.Thumbnail = convertView.FindViewById<ImageView>(Resource.Id.img_download_attachment);
				holder.RemoveButton = convertView.FindViewById<ImageView>(Resource.Id.img_delete_attachment);
				// setting listener on the img attachment 
				holder.RemoveButton.Click += (sender, e) => {
					// While disabled, clicks are ignored instead of the button being hidden.
					if (this.Enabled == false) {
						return;
					}
					_onRemoveAttachment((int)holder.RemoveButton.Tag);
				};
				convertView.Tag = holder;
			}
			var  v2 = convertView.Tag as AttachmentViewHolder;
			v2.Label.Text = document.fileName.ToString();
			// Must be refreshed on every bind, or a recycled row would remove the attachment it
			// showed before.
			v2.RemoveButton.Tag = position;
			return convertView;
		}
		/// <summary>
		/// Replaces the list reference and redraws; passing null shows an empty list.
		/// </summary>
		public void Update(List<Document> pAttachments) {
			this._listOfAttachments = pAttachments;
			NotifyDataSetChanged();
		}
	}
}
