/*
 * A single-instance maintenance window that reads a device's operating-time counters, error
 * history and operator-lock state through app.pa, and lets the user reset counters or toggle the
 * lock. Button and checkbox handlers only post a request code into mReq under lockObject. On each
 * tmrCom tick, comJob sends that request in step 0, then polls status in steps 10 and 11 and
 * refreshes the display when the exchange ends. mReq returns to 0 only after completion or a
 * failed exchange, so a click while a request is pending shows a busy dialog instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace evvivo {
	public partial class FrmMaintenance : Form {
		private	AppMain				app;
		/// <summary>
		/// Request code read by comJob: 0 idle, 1 read, 2 fan-time reset, 4 error-history clear, 5
		/// lock on, 6 lock off.
		/// </summary>
		private	int					mReq;
		private	static FrmMaintenance	mInstance;

		private const int	ERR_MAX = 4;

		/// <summary>
		/// Step of comJob: 0 sends the pending request; 10 and 11 wait for its result.
		/// </summary>
		private int		mStep;
		private int		slaveId;
		/// <summary>
		/// Set before chkOpLock.Checked is changed from code, so CheckedChanged skips its
		/// confirmation and request once.
		/// </summary>
		private	bool	ff_chkOpLock;


		public	static FrmMaintenance getInstance() {
			if( Common.isNullForm( mInstance )) {
				mInstance = new FrmMaintenance();
			}

			return( mInstance );
		}

		public	static FrmMaintenance getInstance( int slaveId ) {
			if( Common.isNullForm( mInstance )) {
				mInstance = new FrmMaintenance();
			}

			// Setting Value raises numAddr_ValueChanged; a value outside 1..99 throws
			// ArgumentOutOfRangeException.
			mInstance.numAddr.Value = slaveId;
			return( mInstance );
		}



		#region CONSTRUCT
		private		FrmMaintenance() {
			InitializeComponent();
			init();
		}

		private	int	init() {
			// A Windows Forms timer ticks only through the message loop, so co and app are
			// assigned before comJob first runs.
			this.tmrCom.Enabled = true;

			co = Common.getInstance();
			this.app = AppMain.getInstance();
			// dspErrors casts the grid's DataSource to a DataTable with three columns.
			FrmMonitor.getInstance().dgvErrors_init( ref this.dgvErrors );
			KeyPreview = true;
			return( 0 );
		}
		#endregion

		#region CONTORLL ACTION

		private void btnEqpRead_Click( object sender, EventArgs e ) {
			lock( lockObject ) {
				if( mReq <= 0 ) {
					mReq = 1;
					return;
				}
				app.showDialog( "通信中です", "パラコン通信" );
			}
		}
		#endregion

		#region METHOD
		private void refresh() {
			this.lbdSekisan.Text = app.pa.getSekisanbi( ParaconTester.EMonitorAddr.TIME_SEKISAN );
			this.lbdFanDousa.Text = app.pa.getSekisanbi( ParaconTester.EMonitorAddr.TIME_FAN );
			dspErrors( ref this.dgvErrors );

			bool b = app.pa.getOpLock();
			// Assigning an unchanged value raises no CheckedChanged, which would leave the flag
			// set and swallow the user's next click.
			if( this.chkOpLock.Checked != b ) {
				this.ff_chkOpLock = true;
				this.chkOpLock.Checked = b;
			}
		}


		//	一旦クリアして、現在のエラーと履歴を再表示 
		private void dspErrors( ref DataGridView pp ) {
			// Row 0 is labeled current and rows 1..3 history. A code with several messages adds
			// one row per message, each split at commas into two columns. A code with none still
			// adds a label-only row.
			DataTable		dt = (DataTable)pp.DataSource;
			dt.Rows.Clear();
			string		s;
			int		addr = app.pa.getMon_offset( ParaconTester.EMonitorAddr.ERROR );
			for( int i = 0; i < ERR_MAX; i++ ) {
				s = i == 0 ? "現在" : "履歴" + i.ToString();
				int		code = app.pa.getMonData( addr + i );
				string[] msg = app.pa.getErrorMessage( code );
				if( msg.Length == 0 ) {
					dt.Rows.Add( new object[] { s, null, null } );
					continue;
				}
				for( int j = 0; j < msg.Length; j++ ) {
					string[] m = msg[j].Split( ',' );
					dt.Rows.Add( new object[] { s, m[0], m[1] } );
				}
			}
		}
		#endregion

		private void btnClearFanDousa_Click( object sender, EventArgs e ) {
			// Both confirmations must return OK before the request is posted.
			if( app.showDialogYN( "パラコンのファン動作時間をリセットしますか?\n(ファンを交換する時のみ実行して下さい)", "パラコン通信" ) == DialogResult.OK &&
				app.showDialogYN( "ファン動作時間をリセットします。よろしいですか?\n", "パラコン通信" ) == DialogResult.OK ) {
				lock( lockObject ) {
					if( mReq <= 0 ) {
						mReq = 2;
						return;
					}
					app.showDialog( "通信中です", "パラコン通信" );
				}
			}
		}

		private void btnClearErrs_Click( object sender, EventArgs e ) {
			if( app.showDialogYN( "パラコンのエラー履歴をクリアしますか?", "パラコン通信" ) == DialogResult.OK ) {
				lock( lockObject ) {
					if( mReq <= 0 ) {
						mReq = 4;
						return;
					}
					app.showDialog( "通信中です", "パラコン通信" );
				}
			}
		}

		private void tmrCom_Tick( object sender, EventArgs e ) {
			comJob();
		}

		private	int	comJob() {
			int		mRes = 0;
			try {
				int		res;
				string	s;

				switch( mStep ) {
					case 0:
						// A positive status makes this tick do nothing; the step continues on a
						// later tick.
						if(( res = this.app.pa.getStatus()) > 0 ) break;	//応答があったらエラーか確認

						if( this.mReq == 1 ) {
							this.slaveId = (int)this.numAddr.Value;
							this.app.pa.setSlaveId( this.slaveId );
							// A nonzero return leaves mStep at 0, so the same request is sent
							// again on the next tick.
							if( this.app.pa.getMonData() != 0 ) break;

							this.mStep = 10;
							break;
						}
						if( this.mReq == 2 ) {
							this.slaveId = (int)this.numAddr.Value;
							this.app.pa.setSlaveId( this.slaveId );
							if( this.app.pa.resetCounter( 1 ) != 0 ) break;

							this.mStep = 10;
							break;
						}
						if( this.mReq == 4 ) {
							this.slaveId = (int)this.numAddr.Value;
							this.app.pa.setSlaveId( this.slaveId );
							if( this.app.pa.resetCounter( 0 ) != 0 ) break;

							this.mStep = 10;
							break;
						}
						if( this.mReq == 5 ) {
							this.slaveId = (int)this.numAddr.Value;
							this.app.pa.setSlaveId( this.slaveId );
							if( this.app.pa.setRequest( ParaconTester.EReq.OPLOCK_ON ) != 0 ) break;

							this.mStep = 10;
							break;
						}
						if( this.mReq == 6 ) {
							this.slaveId = (int)this.numAddr.Value;
							this.app.pa.setSlaveId( this.slaveId );
							if( this.app.pa.setRequest( ParaconTester.EReq.OPLOCK_OFF ) != 0 ) break;

							this.mStep = 10;
							break;
						}
						break;


					case 10:
					case 11:
						if(( res = this.app.pa.getStatus()) > 0 ) break;	//応答があったらエラーか確認

						bool	ff = false;
						// On a negative status the error is logged and shown, and the request is
						// dropped.
						if( res < 0 ) {		//NG
							s = app.pa.getDetail();
							co.setLog( Common.ELogLevel.INFO, "パラコンと交信出来ません\n" + s );
							s = "パラコンと交信出来ません\n" + s;
							app.showErrorDialog( s, "パラコン通信" );
							ff = true;
						}
						else if( this.mReq == 1 ) {	//データの読み出しは個別に(サイクリックにしてもいいけど)
							this.app.pa.getStandardRegs();
							s = "パラコン: 読出完了";
							refresh();
							ff = true;
						}
						else if( this.mStep == 10 ) {	//リセット確認
							if( this.app.pa.getMonData() == 0 ) {
								this.mStep++;
							}
							s = "";
							break;
						}
						else {
							refresh();
							s = "パラコン: 書込完了";
							ff = true;
						}
						if( ff ) {
							refresh();
							this.mReq = 0;
							this.mStep = 0;
							stsBarLabel.Text = s;
						}
						break;
				}
			}
			catch( Exception ex ) {
				co.setLogException( ex );
				mRes = -1;
			}

			return( mRes );
		}

		private void FrmMaintenance_KeyUp( object sender, KeyEventArgs e ) {
			if( e.KeyCode == Keys.Escape ) {
				stsBarLabel.Text = "";
			}
		}

		private void numAddr_ValueChanged( object sender, EventArgs e ) {
			NumericUpDown pp = (NumericUpDown)sender;
			app.setSlaveId( (int)pp.Value );
		}

		#region 操作ロック
		private void chkOpLock_CheckedChanged( object sender, EventArgs e ) {
			dsp_chkOpLock( (CheckBox)sender );
			if( ff_chkOpLock ) {
				ff_chkOpLock = false;
				return;
			}
			CheckBox pp = (CheckBox)sender;
			string cap = pp.Checked ? "ロックします" : "ロック解除します";
			if( app.showDialogYN( "パラコンの設定機の操作を" + cap + "か?\n", "パラコン設定" ) == DialogResult.OK ) {
				lock( lockObject ) {
					if( mReq <= 0 ) {
						mReq = pp.Checked ? 5 : 6;
					}
					else {
						app.showDialog( "通信中です", "パラコン通信" );
						ff_chkOpLock = true;
						// Reverting Checked re-enters this handler, which then only updates the
						// text because of the flag.
						pp.Checked = !pp.Checked;
						return;
					}
				}
			}
			else {
				ff_chkOpLock = true;
				pp.Checked = !pp.Checked;
				return;
			}

			// Reached only when a lock request was posted.
			co.setLog( Common.ELogLevel.INFO, "操作ロック:" + pp.Checked );
		}

		private void dsp_chkOpLock( CheckBox pp ) {
			if( pp.Checked ) {
				pp.Text = "操作ロック中";
			}
			else {
				pp.Text = "操作ロック解除";
			}
		}

		private object lockObject = new object();
		#endregion
	}
}
