/*
 * Keeps the changing state of one collection run in a single object: search inputs, paging and
 * scroll position, run flags, gathered results, logs, id lists and counters. The constructor gives
 * every member a known start, so no list is null and text starts empty. SetData later swaps in new
 * result and log lists and stamps the change time.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public String Code { get; set; }
        public String Name { get; set; }
        public String LastProcess { get; set; }
        public String SearchKeyword { get; set; }
        public String Category { get; set; }
        public Int32 TargetLimit { get; set; }
        public Boolean IsDebug { get; set; }
        public Boolean IsLoadImage { get; set; }
        public Int32 Page { get; set; }
        public Int32 ScrollKe { get; set; }
        public Boolean IsProcessing { get; set; }
        public Boolean IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<String> ListIds { get; set; }
        public List<String> ListIdsStr { get; set; }
        public Int32 JmlInsert { get; set; }
        public Int32 JmlUpdate { get; set; }
        public Int32 JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Code, Name and cfg are stored as given without checks; TargetLimit starts at 10, and
        /// Page and ScrollKe both start at 1 rather than 0.
        /// </summary>
        public AppSession(String code, String name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = "";
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;
            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<String>();
            this.ListIdsStr = new List<String>();
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;
            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Both lists are taken by reference, not copied, so later changes the caller makes to them
        /// show up here; passing null replaces the constructor's empty lists.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }
}
