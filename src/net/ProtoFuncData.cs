/*
 * Collects list items that arrive spread over several partial server responses and hands them to
 * the response that completes the list. The constructor fixes two protocol ids and two parse
 * functions, one for partial packets and one for the completing packet. dealWithProtocol appends
 * each partial response's items to a private buffer. dealWithCompleteProtocol copies the buffered
 * items into the completing model's itemList and then empties the buffer. The buffer is the only
 * state the two methods share, so every partial response of a batch must be handled before its
 * completing one.
 */
using System;
using System.Collections.Generic;
using MisaVio.socket.data;

namespace MisaVio.socket.net
{
    public class ProtoFuncData
    {
        /// <summary>
        /// Shared buffer, filled by dealWithProtocol and drained and cleared by
        /// dealWithCompleteProtocol. Items of every list kind go into this one untyped list, so
        /// items from different list kinds fed to one instance before a completion end up mixed.
        /// </summary>
        private List<IModel_cmd_item> mList = new List<IModel_cmd_item>();

        /// <summary>
        /// Protocol id of the partial packets; completeProtocol is the id of the packet that ends
        /// the batch.
        /// </summary>
        public int protocol { get; private set; }
        public int completeProtocol { get; private set; }

        /// <summary>
        /// Parse functions that turn a DataStream into a Resp: func for partial packets and
        /// funcComplete for the completing one. This class only stores them and never calls them.
        /// </summary>
        public Func<DataStream, Resp> func { get; private set; }
        public Func<DataStream, Resp> funcComplete { get; private set; }

        /// <summary>
        /// Created empty; neither method in this class reads or writes it.
        /// </summary>
        public List<Resp> protocolList { get; private set; } = new List<Resp>();
        /// <summary>
        /// Stores the arguments as given, with no null or range checks; the buffer starts empty.
        /// </summary>
        public ProtoFuncData(int protocol, int completeProtocol, Func<DataStream, Resp> func, Func<DataStream, Resp> funcComplete)
        {
            this.protocol = protocol;
            this.completeProtocol = completeProtocol;
            this.func = func;
            this.funcComplete = funcComplete;
        }

        /// <summary>
        /// Tests the model's runtime type against fifteen partial-list models in turn, and the
        /// first match appends its itemList and returns. A null model or one of any other type adds
        /// nothing and raises no error. A null ret throws NullReferenceException when ret.model is
        /// read. Example: partial responses carrying 3 and then 2 items leave the buffer at 5.
        /// </summary>
        public void dealWithProtocol(Resp ret) 
        {
            IModel_cmd mModel = ret.model; 
            
            if(mModel is Model_cmd_user_doctorlist){
                Model_cmd_user_doctorlist model = mModel as Model_cmd_user_doctorlist;
                // AddRange copies the item references into the buffer, so later adds or removals
                // on model.itemList do not change what is buffered.
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_someintegrallist_suc){
                Model_cmd_someintegrallist_suc model = mModel as Model_cmd_someintegrallist_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_game_use_rhg_record){
                Model_cmd_game_use_rhg_record model = mModel as Model_cmd_game_use_rhg_record;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_usetrainrecord_suc){
                Model_cmd_usetrainrecord_suc model = mModel as Model_cmd_usetrainrecord_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_user_examlist_suc){
                Model_cmd_user_examlist_suc model = mModel as Model_cmd_user_examlist_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_usetrainlist_suc){
                Model_cmd_usetrainlist_suc model = mModel as Model_cmd_usetrainlist_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_usegamelist_suc){
                Model_cmd_usegamelist_suc model = mModel as Model_cmd_usegamelist_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_usegametop_suc){
                Model_cmd_usegametop_suc model = mModel as Model_cmd_usegametop_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_usertrainrecord_suc){
                Model_cmd_usertrainrecord_suc model = mModel as Model_cmd_usertrainrecord_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_usertrainrecordtype_suc){
                Model_cmd_usertrainrecordtype_suc model = mModel as Model_cmd_usertrainrecordtype_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_usertrainrecordgame_suc){
                Model_cmd_usertrainrecordgame_suc model = mModel as Model_cmd_usertrainrecordgame_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_eyesightlist_suc){
                Model_cmd_eyesightlist_suc model = mModel as Model_cmd_eyesightlist_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_ronghelist_suc){
                Model_cmd_ronghelist_suc model = mModel as Model_cmd_ronghelist_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            if(mModel is Model_cmd_litishilist_suc){
                Model_cmd_litishilist_suc model = mModel as Model_cmd_litishilist_suc;
                mList.AddRange(model.itemList);
                return;
            }
            
            // The last case needs no return because nothing follows it.
            if(mModel is Model_cmd_integrallist_suc){
                Model_cmd_integrallist_suc model = mModel as Model_cmd_integrallist_suc;
                mList.AddRange(model.itemList);
            }
        }

		/// <summary>
		/// Tests the model against fifteen completion models, and the first match receives every
		/// buffered item, appended after whatever its itemList already holds. Each item is cast
		/// with as, so a buffered item of a different item type is added as null rather than
		/// throwing.
		/// </summary>
		public void dealWithCompleteProtocol(Resp ret)
		{
			IModel_cmd mModel = ret.model;

            if(mModel is Model_cmd_user_doctorlist_over){
                Model_cmd_user_doctorlist_over model = mModel as Model_cmd_user_doctorlist_over;
                // len is read once; the buffer is not changed inside the loop. Example: 5 buffered
                // items and an itemList already holding 1 give an itemList of 6 entries.
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_user_doctorlist_Item); 
                }
            }
            
            else if(mModel is Model_cmd_someintegrallist_over){
                Model_cmd_someintegrallist_over model = mModel as Model_cmd_someintegrallist_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_someintegrallist_suc_Item); 
                }
            }
            
            else if(mModel is Model_cmd_game_use_rhg_record_over){
                Model_cmd_game_use_rhg_record_over model = mModel as Model_cmd_game_use_rhg_record_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_game_use_rhg_record_Item); 
                }
            }
            
            else if(mModel is Model_cmd_usetrainrecord_over){
                Model_cmd_usetrainrecord_over model = mModel as Model_cmd_usetrainrecord_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_usetrainrecord_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_user_examlist_over){
                Model_cmd_user_examlist_over model = mModel as Model_cmd_user_examlist_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_user_examlist_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_usetrainlist_over){
                Model_cmd_usetrainlist_over model = mModel as Model_cmd_usetrainlist_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_usetrainlist_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_usegamelist_over){
                Model_cmd_usegamelist_over model = mModel as Model_cmd_usegamelist_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_usegamelist_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_usegametop_over){
                Model_cmd_usegametop_over model = mModel as Model_cmd_usegametop_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_usegametop_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_usertrainrecord_over){
                Model_cmd_usertrainrecord_over model = mModel as Model_cmd_usertrainrecord_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_usertrainrecord_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_usertrainrecordtype_over){
                Model_cmd_usertrainrecordtype_over model = mModel as Model_cmd_usertrainrecordtype_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_usertrainrecordtype_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_usertrainrecordgame_over){
                Model_cmd_usertrainrecordgame_over model = mModel as Model_cmd_usertrainrecordgame_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_usertrainrecordgame_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_eyesightlist_over){
                Model_cmd_eyesightlist_over model = mModel as Model_cmd_eyesightlist_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_eyesightlist_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_ronghelist_over){
                Model_cmd_ronghelist_over model = mModel as Model_cmd_ronghelist_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_ronghelist_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_litishilist_over){
                Model_cmd_litishilist_over model = mModel as Model_cmd_litishilist_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_litishilist_sucItem); 
                }
            }
            
            else if(mModel is Model_cmd_integrallist_over){
                Model_cmd_integrallist_over model = mModel as Model_cmd_integrallist_over;
                for(int i=0,len=mList.Count;i<len;i++){
                   model.itemList.Add(mList[i] as Model_cmd_integrallist_suc_Item); 
                }
            }

            // Runs whether or not any type matched, so a completing response of an unlisted type,
            // or with a null model, discards the buffered items. Afterwards the buffer is empty
            // and ready for the next batch.
            mList.Clear();
		}
    }
}
