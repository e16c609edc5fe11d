/*
 * Lists the configured servers, one row per SettingsServerModel, showing the alias and the
 * server's full address. GetView inflates the schedule_list_row layout for each row and builds the
 * address text from the model's parts.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Logistik.Models;
using System.Text;

namespace Logistik.Adapters
{
    public class ServerRowAdapter : ArrayAdapter<SettingsServerModel>
    {
        Android.App.Activity context;
        private List<SettingsServerModel> objects;

        public List<SettingsServerModel> DataSource
        {
            get
            {
                // Creates an empty list on first read; the setter replaces the stored list and the
                // adapter's items together.
                if (this.objects == null)
                {
                    this.objects = new List<SettingsServerModel>();
                }
                return this.objects;
            }
            set
            {
                this.Clear();
                this.objects = value;
                if (value != null)
                {
                    this.AddAll(value.ToArray());
                }
                this.NotifyDataSetInvalidated();
            }
        }

        public ServerRowAdapter(Android.App.Activity context, List<SettingsServerModel> objects)
            : base(context, global::Android.Resource.Id.Text1, objects)
        {
            this.context = context;
            this.objects = objects;

        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View itemView;
            itemView = this.context.LayoutInflater.Inflate(Resource.Layout.schedule_list_row, parent, false);

            // Reads from objects by position, so it must hold the same rows as the adapter's
            // items.
            SettingsServerModel data = this.objects[position];
            StringBuilder detailsBuilder = new StringBuilder();

            detailsBuilder.Append(data.Protocol);
            detailsBuilder.Append("://");
            detailsBuilder.Append(data.ServerAddress);
            detailsBuilder.Append(":");
            detailsBuilder.Append(data.Port);
            detailsBuilder.Append("/");
            detailsBuilder.Append(data.Suffix);

            itemView.FindViewById<TextView>(Resource.Id.lblServer).Text = detailsBuilder.ToString();
            itemView.FindViewById<TextView>(Resource.Id.lblAlias).Text = data.Name;

            return itemView;
        }
    }
}
