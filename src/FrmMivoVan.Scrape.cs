/*
 * Walks the session's pending targets one at a time, loads each detail page in the embedded
 * WebView2 browser, reads listing fields from the page text, cleans up the phone numbers and
 * stores records not already present in the results. Session.Targets is the shared work queue:
 * each handled URL is removed from it, and the session is saved after every stored record, so an
 * interrupted run keeps only the remaining targets. When Session.IsProcessing turns false, the
 * loop returns without running the finishing steps. After the queue is empty it stops the run,
 * waits up to ten seconds for stored records to reach progress 2, and reports completion. Any
 * exception is logged with the last step number reached, and the run is stopped.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Mapster;
using Newtonsoft.Json;
using Sunny.UI;
using WebView2.DevTools.Dom;

namespace Obsalin {

    public partial class FrmMivoVan : FrmWithCallBack {

        /// <summary>
        /// The step variable marks the last stage reached so the catch block can prefix the error
        /// log with it. The request variable keeps the last visited URL so the browser can be sent
        /// back there at the end.
        /// </summary>
        private async Task Scrape() {
            var step = 0;
            Session.LastProcess = "数据读取";
            var request = "";
            try {
                step = 1;
                var index = 0;
                var total = Session.Targets.Count;
                // Progres is a UI control, so its maximum is set through Invoke on the UI thread.
                Invoke(new Action(() => {
                    Progres.Maximum = total;
                }));
                step = 2;
                // The loop runs over a copied list because the body calls RemoveAll on
                // Session.Targets, and changing a List<T> while a foreach walks it throws.
                var items = Session.Targets.ToList();
                foreach (var item in items) {
                    if (Session.IsProcessing == false) { return; }
                    step = 3;
                    // Mapster's Adapt builds a new Lead from the target, and every field below is
                    // set on that new object.
                    var data = item.Adapt<Lead>();
                    index += 1;
                    request = data.Url;
                    AddLog(string.Format("{0} {1}/{2} {3}", BaseConfig<ButtonTextConfig>.Current.GetDetail, index, total, data.Name), Module1.SERT("泼泛泓泚", 2114219189), true);
                    // Navigation waits up to 30000 ms, then pauses half a second before the page
                    // is read.
                    await Browser.NavigateAndWaitAsync(data.Url, 30000);
                    await Task.Delay(500);
                    if (Session.IsProcessing == false) { return; }
                    step = 4;
                    // If the wait selector never appears, the target is dropped without a record
                    // and the loop goes straight to the interval wait.
                    var node = await WebView2Helper.FindElementSafe(Driver, Session.Cfg.WaitSelector, true);
                    if (node == null) {
                        AddLog(string.Format("{0} {1} {2}", step, data.Url, BaseConfig<ButtonTextConfig>.Current.DetailDataNotFound), Module1.SERT("똻똍똞똂", 1686484588), true);
                        Session.Targets.RemoveAll(t => t.Url == data.Url);
                    } else {
                        step = 7;
                        // ExtId is cut from the last segment of the URL between two markers. It is
                        // the key for the duplicate check further down.
                        data.ExtId = StringHelper.GetBetween(data.Url.SplitLast(Module1.SERT("믐", 477084671), false), Module1.SERT("疢", 243037599), Module1.SERT("葧", 1706263617));
                        step = 9;
                        var target = await WebView2Helper.FindElementSafe(Driver, Session.Cfg.DetailContainer, true);
                        if (target != null) {
                            // All fields come from the container's whole textContent by cutting
                            // between label markers, so they depend on the labels and their order
                            // in the page text.
                            var text = await target.EvaluateFunctionAsync<string>("this.textContent", target);
                            data.Name = text.GetBefore(Module1.SERT("쫞", 879610580));
                            data.Address = StringHelper.GetBetween(text, Module1.SERT("ఢఏఔఃఅఅఏಕఈ౜ె", 1258949734), Module1.SERT("\u001F", 528613397));
                            // Unlike the other fields, the start marker for City comes from the
                            // configuration, DetailAddressPart2.Item1.
                            data.City = StringHelper.GetBetween(text, Session.Cfg?.DetailAddressPart2.Item1, Module1.SERT("䰪", 1310673952));
                            data.State = StringHelper.GetBetween(text, Module1.SERT("⡸⡚⡇⡞⡁⡆⡋⡁⡉⠒⠈", 1269377064), Module1.SERT("ꇁ", 1950196171));
                            data.Phone = StringHelper.GetBetween(text, Module1.SERT("⏝⏻⏲⏫⏲⏿⏬⎤⎾", 1472406430), Module1.SERT("䫣", 2136558313));
                            // A phone containing "(+" keeps only the part after a marker, dropping
                            // the leading country-code portion.
                            if (data.Phone.Contains("(+")) {
                                data.Phone = data.Phone.GetAfter(Module1.SERT("ݎ݃ݎ", 613877614));
                            }
                            // The second phone is read only when the page text contains its
                            // marker.
                            if (text.Contains(Module1.SERT("ŌŽŴǱžŷŶŷ", 446497048))) {
                                data.Phone2 = StringHelper.GetBetween(text, Module1.SERT("칂칳칺컿칰칹칸칹츬츶", 1196871190), Module1.SERT("朏", 734553861));
                            }
                        }
                        // Clicking this element is followed by a fixed 3 second pause, then a wait
                        // of up to 30 s for .borMdrO. The configured GetDetailWebsite expression
                        // is wrapped in a return statement and run against that node, and its
                        // result is stored in Email.
                        var target2 = await WebView2Helper.FindElementSafe(Driver, Module1.SERT("ṌṌḂḸḀḌḍḗḂḊḍḐṋḣḊḇṏṄḆḎḂḊḏṄṊḾ", 859315811), true);
                        if (target2 != null) {
                            await target2.ClickAsync();
                            await Task.Delay(3000);
                            var detailWebsiteNode = await WebView2Helper.WaitElementSafe(Driver, ".borMdrO", true, 30000);
                            if (detailWebsiteNode != null) {
                                data.Email = await detailWebsiteNode.EvaluateFunctionAsync<string>($"return {BaseConfig<ButtonTextConfig>.Current.GetDetailWebsite};", detailWebsiteNode);
                            }
                        }
                        step = 15;
                        // Each record also carries the search keyword and category of the session
                        // it came from.
                        data.Country = "";
                        data.Search = Session.SearchKeyword;
                        data.Category = Session.Category;
                        if (!string.IsNullOrEmpty(data.Phone)) {
                            // Listed characters are stripped first. A prefix taken from
                            // PhoneFormat is then built into a regex and its matches are replaced,
                            // so FormatPhone gets the bare number.
                            data.Phone = data.Phone.ReplaceByEmpty(new[] {
                                Module1.SERT("\uDB36", 1021893403),
                                Module1.SERT("\u181A", 856954929),
                                Module1.SERT("\uDEEC", 2082004684),
                                Module1.SERT("槖", 1819175422),
                                Module1.SERT("\uEF92", 2077814715),
                                Module1.SERT("\uF475", 1678308443)
                            });
                            var phoneFormat = Session.Cfg.PhoneFormat;
                            var prefix = StringHelper.GetBetween(phoneFormat, Module1.SERT("톘", 1626853811), Module1.SERT("꿓", 1517858810));
                            var pattern = Module1.SERT("潾", 1151627040) + prefix;
                            data.Phone = Regex.Replace(data.Phone, pattern, Module1.SERT("\uEB04", 1593633588));
                        }
                        // Phone2 goes through the same cleanup as Phone, using its own marker
                        // strings.
                        if (!string.IsNullOrEmpty(data.Phone2)) {
                            data.Phone2 = data.Phone2.ReplaceByEmpty(new[] {
                                Module1.SERT("ꭷ", 1229957978),
                                Module1.SERT("䎚", 1886208945),
                                Module1.SERT("댡", 917549825),
                                Module1.SERT("婬", 1416190532),
                                Module1.SERT("鱕", 117218428),
                                Module1.SERT("\uED08", 1928981798)
                            });
                            var phoneFormat = Session.Cfg.PhoneFormat;
                            var prefix = StringHelper.GetBetween(phoneFormat, Module1.SERT("뼮", 808500997), Module1.SERT("\uD9C8", 2114640353));
                            var pattern = Module1.SERT("杞", 410609408) + prefix;
                            data.Phone2 = Regex.Replace(data.Phone2, pattern, Module1.SERT("\uE7DE", 522643438));
                        }
                        step = 16;
                        // FormatPhone applies the configured format, passing FilterPhoneInitial,
                        // and runs only on non-empty numbers.
                        if (!string.IsNullOrEmpty(data.Phone)) {
                            data.Phone = StringHelper.FormatPhone(data.Phone, Session.Cfg.PhoneFormat, Session.Cfg.FilterPhoneInitial);
                        }
                        if (!string.IsNullOrEmpty(data.Phone2)) {
                            data.Phone2 = StringHelper.FormatPhone(data.Phone2, Session.Cfg.PhoneFormat, Session.Cfg.FilterPhoneInitial);
                        }
                        // Example: if both numbers format to the same value, Phone2 is cleared. If
                        // Phone is empty, Phone2 moves into it. Either way, Phone is filled
                        // whenever any number was found.
                        if (data.Phone == data.Phone2) {
                            data.Phone2 = null;
                        }
                        if (string.IsNullOrEmpty(data.Phone)) {
                            data.Phone = data.Phone2;
                            data.Phone2 = null;
                        }
                        // Duplicates are matched by ExtId against every stored result. A duplicate
                        // is removed from the queue, but it is not stored and does not advance the
                        // progress bar.
                        var duplicate = Result.Datas.Where(d => d.ExtId == data.ExtId).FirstOrDefault();
                        if (duplicate != null) {
                            AddLog(string.Format(Module1.SERT("ටඅඔඤඅඔඁඉඌවඓඔඅඐවඛැඝවේවඛෑඝව\u0DCDවඛිඝ", 459607520), step, data.Url, BaseConfig<ButtonTextConfig>.Current.DuplicateData), Module1.SERT("\uF7C1\uF7E6\uF7EE\uF7E7", 141031304), true);
                            Session.Targets.RemoveAll(t => t.Url == data.Url);
                        } else {
                            step = 19;
                            // The target is removed before SaveSession so the saved session no
                            // longer lists it.
                            Session.Targets.RemoveAll(t => t.Url == data.Url);
                            Result.AddData(data);
                            Session.LastUpdate = DateTime.UtcNow;
                            SaveSession(false);
                            FrmMenu.UpdateAccountCount(Account, Result.Datas.Count.ToString());
                            step = 20;
                            // Progress advances only for stored records.
                            Invoke(new Action(() => {
                                AdvanceProgress();
                            }));
                            step = 21;
                            if (Session.IsDebug) {
                                AddLog(JsonConvert.SerializeObject(data), Module1.SERT("狪狍狅狌", 1898934947), true);
                            }
                            if (Session.IsProcessing == false) { return; }
                        }
                    }
                    step = 22;
                    // A random wait between IntervalDetailMin and IntervalDetailMax seconds is
                    // shown and then awaited. It follows every target, including not-found and
                    // duplicate ones.
                    var random = new RandomGenerator();
                    var seconds = random.RandomNumber(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax);
                    ShowWaiting(seconds);
                    await Task.Delay(seconds * 1000);
                }
                step = 23;
                // The finishing steps run only when the loop finishes, not when processing is
                // stopped early.
                StopScrape();
                timerSaveSetting.Enabled = false;
                Session.LastProcess = Module1.SERT("⻜⻰⻲⻯⻳\u2EFA⻫\u2EFA", 244526751);
                Session.LastUpdate = DateTime.UtcNow;
                SaveSession(false);
                step = 24;
                // The loop polls every 100 ms for at most 10000 / 100 = 100 rounds, about ten
                // seconds, while any record has Progres below 2. After that it continues whether
                // or not they finished.
                var timeout = 10 * 1000;
                var loop = 0;
                while (Result.Datas.Count(x => x.Progres < 2) != 0 && loop < timeout / 100) {
                    await Task.Delay(100);
                    loop += 1;
                }
                step = 25;
                // The browser returns to the last visited URL only if at least one target was
                // visited.
                if (!string.IsNullOrEmpty(request)) {
                    Browser.WebView.CoreWebView2.Navigate(request);
                }
                // The completion text is the configured Completed message with its Status
                // placeholder replaced by ToolName.
                var result = BaseConfig<ButtonTextConfig>.Current.Completed.Replace(BaseConfig<ButtonTextConfig>.Current.Status, ToolName);
                AddLog(result, Module1.SERT("ᒇᒠᒨᒡ", 1434981582), true);
                ShowSuccessDialog(result, true);
            } catch (Exception ex) {
                // The step number is written directly in front of the message with no separator.
                // For example, a failure at step 9 logs "9" followed by the exception text. This
                // path does not save the session.
                AddLog(string.Format("{0}{1}", step, ex.Message), Module1.SERT("杶杁杁杜杁", 787638067), true);
                StopScrape();
            }
        }
    }
}
