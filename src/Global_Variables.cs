/*
 * Declares the shared enums and plain value-type records for the namespace, with no logic of its
 * own.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System;

namespace myprocesses
{
    /// <summary>
    /// Explicit values pin each member's integer, so anything stored or cast as an int keeps its
    /// meaning if members are reordered.
    /// </summary>
    public enum LeftClickEnum
    {
        selectMenu = 0,
        processGuard = 1,
        s8Graph = 2,
        f15Graph = 3,
        processList = 4,
        processHistory = 5,
	}

    /// <summary>
    /// Copies of this struct share the same Process and Image objects, because those fields are
    /// references.
    /// </summary>
    public struct ProcessStruct
    {
        public Process process;
        public string path;
        public string appName;
        public Image menuImage;
    }

    public enum appNameTypeEnum
    {
        fileDescription = 0,
        productName = 1,
        processName = 2,
    }

    /// <summary>
    /// Copying an itemStruct copies killed, lastTime and the other value fields, but cpuPercentList
    /// still points at one shared list.
    /// </summary>
    public struct itemStruct
    {
        public Process process;
        public string processName;
        public int pid;
        public Color color;
        public bool killed;
        public DateTime lastTime;
        public TimeSpan lastTotalProcessorTime;
        public List<double> cpuPercentList;
        public bool enabled;
    }

    public enum menuTypeEnum
    {
        publicall = 0,
        programFiles = 1,
        system32 = 2,
        notResponding = 3,
        group = 4,
        form = 5,
        customPath = 6,
    }

    public enum nfIconTypeEnum
    {
        light = 0,
        middle = 1,
        dark = 2,
    }

    public enum settingsTabEnum
    {
        contextMenu = 0,
        processPanel = 1,
        others = 2,
        customize = 3,
    }

    public enum statusEnum
    {
        disabled = 0,
        enableKill = 1,
        onlyAlert = 2,
    }
}
