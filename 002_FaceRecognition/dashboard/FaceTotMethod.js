// 统计页面入口：窗体（WebBrowser.Document.InvokeScript）或地址栏 #后的 json 传入 FaceTotalData_Ex 数据
function showFaceTotal(json) {
    var data = typeof json === "string" ? JSON.parse(json) : json;
    document.getElementById("updateTime").innerHTML = "更新时间 " + new Date().toLocaleTimeString();
    firstChart(data);
    secondChart(data);
    thirdChart(data);
    fourthChart(data);
    fifthChart(data);
}

function getChart(id) {
    var dom = document.getElementById(id);
    return echarts.getInstanceByDom(dom) || echarts.init(dom);
}

window.onload = function () {
    if (location.hash.length > 1) {
        showFaceTotal(decodeURIComponent(location.hash.substring(1)));
    }
};
