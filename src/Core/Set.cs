/*
 * One album: its key, name and page URL, its download tasks and status, and per-album counters
 * that GatherManager fills and Site sums across running albums.
 */
using System;
using System.Collections.Generic;
using Task = Obremex.Download.Engine.Task;

namespace Obremex.Download.Core
{
    // 一个作品（相册）
    public class Set
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public SetStatus Status { get; set; }
        public List<Task> Tasks { get; set; }
        public int PlanCount { get; set; }
        public int FinishedCount { get; set; }
        public int FailedCount { get; set; }
        public int FilterCount { get; set; }

        public Set()
        {
            Tasks = new List<Task>();
        }
    }
}
