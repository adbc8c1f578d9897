/*
 * Holds a fixed list of Definitions.PointParamCount PointParam rows, each with Index set to its
 * row number; BindingList raises change notifications for data binding, and HandDataStore replaces
 * rows by index.
 */
using RobotHandLib;
using System;
using System.Collections.Generic;

using System.ComponentModel;

namespace CyroTia
{
    public class PointTable
    {
        private BindingList<PointParam> _List;
        public BindingList<PointParam> List {
            get {
                return _List;
            }
        }
        public PointTable()
        {
            _List = new BindingList<PointParam>();

            for(int row = 0; row < Definitions.PointParamCount; row++)
            {
                PointParam param = new PointParam();
                param.Index = row;
                _List.Add(param);
            }

        }
    }
}
