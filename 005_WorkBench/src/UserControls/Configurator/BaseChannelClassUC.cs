/*
 * Base class for tabs that holds the selected channel as text and turns it into a number. A
 * leading letter maps through the first character only, otherwise the whole string is parsed, and
 * any failure gives -1.
 */
using System;
using Define.UICommon;
using Define.Utilities;
using WorkBench.DataClasses;

namespace WorkBench.UserControls.Configurator
{
    public class BaseChannelClassUC : BaseTabClassUC
    {
        private string _selChannel = "";

        public BaseChannelClassUC()
        {
        }

        public string selChannel
        {
            get { return _selChannel; }
            set { _selChannel = value; }
        }

        public int GetSelectedChannelAsInt()
        {
            try
            {
                return Helper.StringStartsWithLetter(selChannel)
                    ? MyConvert.LetterToNumber(selChannel[0])
                    : Convert.ToInt32(selChannel);
            }
            catch
            {
                // For example "12" gives 12, while an empty or non-numeric value ends here.
                return -1;
            }
        }
    }
}
